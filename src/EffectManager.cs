/*
 * Plays and pools visual effect instances under a shared EffectRoot transform. PlayEffect takes a
 * pooled instance for the requested name, or asks CreateEffect for a new one. CreateEffect loads
 * the asset through ResourceManager once per name, keeps a hidden clone as that name's template
 * and instantiates from it. Live instances are tracked by id until DestroyEffect hides one and
 * moves it into the per-name pool. ClearEffectCache destroys live, pooled and template objects
 * alike. Init must run first, because it supplies both EffectRoot and resMgr.
 */
using LuaFramework;
using UnityEngine;
using System.Collections.Generic;

public class EffectManager : Manager
{
    private AssetBundle _effectBundle = null;
    private ResourceManager resMgr;
    public Transform EffectRoot;
    /// <summary>
    /// Inactive instances per effect name. DestroyEffect appends to these lists and PlayEffect
    /// takes from the front.
    /// </summary>
    private Dictionary<string, List<EffectObject>> _cacheEffectDic = new Dictionary<string, List<EffectObject>>();
    /// <summary>
    /// Live instances keyed by effectId. PlayEffect adds to it and DestroyEffect removes from it.
    /// </summary>
    private Dictionary<int, EffectObject> _effectDic = new Dictionary<int, EffectObject>();
    /// <summary>
    /// Next id handed out by CreateEffect, so the first instance created gets 100 and the next gets
    /// 101.
    /// </summary>
    private int _count = 100;
    /// <summary>
    /// One hidden template per effect name, so the bundle load happens only on a name's first
    /// request.
    /// </summary>
    private Dictionary<string, GameObject> effectTemplateDic = new Dictionary<string, GameObject>();

    public void Init()
    {
        _count = 100;
        // GameObject.Find returns null when no active object of this name exists, and reading
        // .transform then throws.
        EffectRoot = GameObject.Find("EffectRoot").transform;
        resMgr = AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");
    }

    public void OnDestroy()
    {
        if (_effectBundle != null)
        {
            _effectBundle.Unload(true);
        }
    }

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="name">名字</param>
    /// <param name="pos">位置</param>
    public EffectObject PlayEffect(string name, Vector3 pos)
    {
        EffectObject eftObj = null;
        if (_cacheEffectDic.ContainsKey(name))
        {
            if (_cacheEffectDic[name].Count > 0)
            {
                eftObj = _cacheEffectDic[name][0];
                _cacheEffectDic[name].RemoveAt(0);
            }                
            else
                eftObj = CreateEffect(name);
        }
        else
        {
            eftObj = CreateEffect(name);
        }        
        // CreateEffect yields null when the template is null or has no EffectObject component.
        // Such a request is not tracked.
        if (eftObj == null)
            return null;

        eftObj.transform.position = pos;
        eftObj.gameObject.SetActive(true);

        // Registering by id is what lets DestroyEffect later find this instance and return it to
        // the pool.
        _effectDic.Add(eftObj.effectId, eftObj);
        return eftObj;
    }

    //生成特效
    private EffectObject CreateEffect(string effectName)
    {
        if (!effectTemplateDic.ContainsKey(effectName))
        {
            GameObject obj = resMgr.LoadEffectBundle(effectName);
            GameObject clone = Instantiate(obj) as GameObject;
            clone.transform.parent = EffectRoot;
            clone.transform.localScale = Vector3.one;
            clone.transform.localPosition = Vector3.zero;
            clone.name = effectName;
            // The template stays inactive so it never shows in the scene. Only its clones are
            // switched on below.
            clone.SetActive(false);
            effectTemplateDic.Add(effectName, clone);
            obj = null;
        }
        EffectObject eftObj = null;
        if (effectTemplateDic[effectName] != null)
        {
            GameObject szsObj = Instantiate(effectTemplateDic[effectName]) as GameObject;
            if(szsObj!=null)
            {
                szsObj.SetActive(true);
                eftObj = szsObj.GetComponent<EffectObject>();
                szsObj.transform.parent = EffectRoot;
                szsObj.transform.localScale = Vector3.one;
                szsObj.transform.localPosition = Vector3.zero;
                szsObj.name = effectName;
            }           
        }
        // An id is assigned only when an EffectObject component was found, so failed clones do not
        // consume ids.
        if (eftObj != null)
        {
            eftObj.effectId = _count;
            eftObj.name = effectName;
            _count++;
        }
        return eftObj;
    }

    /// <summary>
    /// 移除一个特效
    /// </summary>
    /// <param name="id">特效id</param>
    public void DestroyEffect(int id)
    {
        // Unknown or already pooled ids are ignored.
        if (_effectDic.ContainsKey(id))
        {
            _effectDic[id].gameObject.SetActive(false);
            // Re-parenting brings the instance back under EffectRoot even if a caller moved it
            // elsewhere while it played.
            _effectDic[id].transform.SetParent(EffectRoot);
            // The pool key is the instance's name, which CreateEffect set to the effect name, so a
            // later PlayEffect with that name reuses this object.
            if (_cacheEffectDic.ContainsKey(_effectDic[id].name))
            {
                _cacheEffectDic[_effectDic[id].name].Add(_effectDic[id]);
            }
            else
            {
                List<EffectObject> effects = new List<EffectObject>();
                effects.Add(_effectDic[id]);
                _cacheEffectDic.Add(_effectDic[id].name, effects);
            }
            _effectDic.Remove(id);
        }
    }

    /// <summary>
    /// 清除全部特效缓存
    /// </summary>
    public void ClearEffectCache()
    {
        // The keys are copied first because the dictionary is cleared after the loop.
        List<int> Ids = new List<int>(_effectDic.Keys);
        for (int i = 0; i < _effectDic.Count; i++)
        {
            if (_effectDic[Ids[i]] != null)
            {
                Destroy(_effectDic[Ids[i]].gameObject);
            }
        }
        Ids.Clear();
        _effectDic.Clear();


        List<string> names = new List<string>(_cacheEffectDic.Keys);
        List<EffectObject> effectList = null;
        for (int i = 0; i < names.Count; i++)
        {
            effectList = _cacheEffectDic[names[i]];
            for(int j=0;j<effectList.Count;j++)
            {
                if (effectList[j] != null)
                {
                    Destroy(effectList[j].gameObject);
                }
            }
            effectList.Clear();
        }
        _cacheEffectDic.Clear();
        names.Clear();


        // Templates are destroyed too, so the next PlayEffect for any name loads the asset again
        // through resMgr.
        List<string> names1 = new List<string>(effectTemplateDic.Keys);
        for (int i = 0; i < names1.Count; i++)
        {
            if (effectTemplateDic[names1[i]] != null)
            {
                Destroy(effectTemplateDic[names1[i]]);
            }
        }
        effectTemplateDic.Clear();
        names1.Clear();

    }
}
