/*
 * Drives the animations of one board item on a grid with 110-unit cells. Public request methods
 * record a pending animation type and a trigger time, along with prepared tween components or
 * iTween parameter tables. Update plays the request once Time.time reaches that time. There are
 * two independent channels: a main one with a single pending slot that each new request
 * overwrites, and a secondary one used only for the scale bounce. Tween templates are fetched
 * through Util.CallMethod, copied onto components added to this object, and destroyed by their
 * onFinished callbacks or by RecoverDefaultState, which most play methods call first to strip
 * leftover tweens and restore scale, rotation and alpha.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Core.Objects;
using LuaFramework;

///基础动画类//非动态创建的物体需要添加组件
public class TG_ItemAnimator : MonoBehaviour
{
    /// <summary>
    /// Selects which Play method ExcuteAnim runs; None means nothing is pending and Update skips
    /// the main channel.
    /// </summary>
    public enum MainAnimType
    {
        None,
        Hide, //隐藏
        Show, //显示
        Drop, //掉落
        BeAbsorbed, //被黑洞吸收
        BeDisoriganzied, //被打乱
        Shake, //震动
        BlackHoleDetonate,//黑洞炸弹
        CanNotSwap,//不能交换
        ForceChangePos,//强制改变位置
        CompoundEffectMove,//复合材料移动
        BlackHoleExchangeOtherEffect,//黑洞交换其它种类特效
    }
    
    /// <summary>
    /// Handled on its own channel with its own trigger time, so a bounce can be pending alongside
    /// any main animation.
    /// </summary>
    public enum SecondAnimType
    {
        None,
        ScaleBounce, //弹跳动画，当前有黑洞道具播放吸收方块后，方块弹出的动画
    }
    
    #region 序列化成员
    /// <summary>
    /// Axis tweens assigned in the inspector; BeAbsorbedByBlackHole rewrites their from, to and
    /// duration on every request, and PlayBeAbsorbed restarts them.
    /// </summary>
    public TweenAxisValue[] BeAbsorbedTween;
    #endregion

    #region 非序列化成员
    #region 动作缓存
    private MainAnimType mCurAnimType; //动画类型
    private SecondAnimType mCurSecondAnimType;//第二类型动画
    
    /// <summary>
    /// Absolute Time.time at which the pending main animation fires: now plus delay when requested,
    /// back to 0 after dispatch.
    /// </summary>
    private float mTriggerTime; //监听触发时间
    private float mSecondTriggerTime;//第二类型动画触发时间
    #endregion

    #region 物体组件
    private Transform mTran;
    private GameObject mGameObject;
    //直接的子节点
    private Animation mItemAnim;
    /// <summary>
    /// Sprite on the first child; Awake expects that child to exist, and the alpha and depth
    /// changes of the detonate effect go through it.
    /// </summary>
    private UISprite mItemSprite;
    #endregion
   
    #region iTween模式内存
    //路径类
    public iTweenPath mMovePath;
    #endregion

    #region 初始内存参数化初始
    //初始化动态设置的动画       可以是设置了模式之后设置参数         也可以是通过定义参数2次组合的方式机型
    public TweenPosition[] OriTweenPosArray;
    /// <summary>
    /// Filled from OriTweenPosArray in Awake; RecoverDefaultState disables tweens in this list but
    /// may destroy any TweenPosition not in it.
    /// </summary>
    List<TweenPosition> oriTweenPosList;

    public TweenScale[] OriTweenScaleArray;
    List<TweenScale> oriTweenScaleList;
    #endregion
    #endregion
    
    //其它设定
    private string SpringBackAnimName = "ItemDrop";//默认弹跳动画名
    /// <summary>
    /// Total drop duration from Util.CalculateTotalDropTime, stored by Drop and passed to iTween by
    /// PlayDrop.
    /// </summary>
    private float mDropTime; //默认运动时间 
    
    //代码动态创建的TweenScale组件
    private TweenScale mTweenScale;
    
    //iTween打乱路径参数
    private System.Collections.Hashtable mDisoriganizeParam;
    
    //震动素材
    private TweenPosition mOriShakeParam;
    //动态创建的震动组件
    private TweenPosition mShakeTweenPos;

    //弹跳素材
    private TweenScale mScaleBounce;

    private TweenRotation mBlackHoleDetonateRotation;
    private TweenScale mBlackHoleDetonateScale;
    private TweenAlpha mBlackHoleDetonateAlpla;

    private NcCurveAnimation mBeAbsorbedAnimation;
    private TweenScale mBeAbsorbedScale;
    
    private TweenPosition mCanNotSwapPos;
    private TweenScale mCanNotSwapScale;
    
    /// <summary>
    /// Target local position for ForceChangePos, applied in one step without tweening.
    /// </summary>
    private Vector3 mForceChangePos;

    //复合材料
    private Hashtable mCompoundEffectMoveParam;
    
    //黑洞交换
    //黑洞交换方块的ID
    private Hashtable mBlackHoleExchangeEffectParam;
    /// <summary>
    /// Board indices passed to ShowBlackHoleEffect after the exchange move; -1 in either one
    /// suppresses that call.
    /// </summary>
    private int mBlackHoleExchangeItem1ID;
    private int mBlackHoleExchangeItem2ID;
    
    /// <summary>
    /// Caches the transform and child sprite, and copies the inspector tween arrays into lists so
    /// RecoverDefaultState can tell them apart from tweens added at run time.
    /// </summary>
    void Awake()
    {
        mTran = transform;
        mGameObject = gameObject;
        mItemSprite = mTran.GetChild(0).GetComponent<UISprite>();

        oriTweenPosList = new List<TweenPosition>();
        for (int i = 0; i < OriTweenPosArray.Length;i++ )
        {
            oriTweenPosList.Add(OriTweenPosArray[i]);
        }

        oriTweenScaleList = new List<TweenScale>();
        for(int i = 0;i<OriTweenScaleArray.Length;i++)
        {
            oriTweenScaleList.Add(OriTweenScaleArray[i]);
        }
    }

    /// <summary>
    /// Each channel fires once when its trigger time is reached; a delay of 0 plays on the next
    /// frame.
    /// </summary>
    void Update()
    {
        if (mCurAnimType != MainAnimType.None)
        {
            if (Time.time >= mTriggerTime)
            {
                ExcuteAnim();
            }
        }
        if (mCurSecondAnimType != SecondAnimType.None)
        {
            if (Time.time >= mSecondTriggerTime)
            {
                ExcuteSecondAnim();
            }

        }
    }
    
    #region 通用事件
    /// <summary>
    /// Dispatches the pending main animation and then clears the slot, so each request plays
    /// exactly once.
    /// </summary>
    private void ExcuteAnim()
    {
        switch (mCurAnimType)
        {
            case MainAnimType.Hide:
                PlayHide();
                break;
            case MainAnimType.Show:
                // Show is an instant scale back to one, with no tween and no state reset.
                mTran.localScale = Vector3.one;
                break;
            case MainAnimType.ForceChangePos:
                PlayForceChangePos();
                break;
            case MainAnimType.Drop:
                PlayDrop();
                break;
            case MainAnimType.BeAbsorbed:
                PlayBeAbsorbed();
                break;
            case MainAnimType.BeDisoriganzied:
                PlayBeDisoriganize();
                break;
            case MainAnimType.Shake:
                PlayShake();
                break;
            case MainAnimType.BlackHoleDetonate:
                PlayBlackHoleDetonate();
                break;
            case MainAnimType.CanNotSwap:
                PlayCanNotSwap();
                break;
            case MainAnimType.CompoundEffectMove:
                PlayCompoundEffectMove();
                break;
            case MainAnimType.BlackHoleExchangeOtherEffect:
                PlayBlackHoleExchangeOtherEffect();
                break;
        }
        mCurAnimType = MainAnimType.None;
        mTriggerTime = 0;
    }

    /// <summary>
    /// Same one-shot dispatch as ExcuteAnim, for the secondary channel.
    /// </summary>
    private void ExcuteSecondAnim()
    {
        switch (mCurSecondAnimType)
        {
            case SecondAnimType.ScaleBounce:
                PlayScaleBounce();
                break;
        }
        mCurSecondAnimType = SecondAnimType.None;
        mSecondTriggerTime = 0;
    }
    
    //隐藏
    public void Hide(float delay)
    {
        // As with every main request, this replaces any main animation still pending, because
        // there is a single slot.
        mTriggerTime = Time.time + delay;
        mCurAnimType = MainAnimType.Hide;
    }
    
    //显示
    public void Show(float delay)
    {
        mTriggerTime = Time.time + delay;
        mCurAnimType = MainAnimType.Show;
    }

    //强制改变位置
    public void ForceChangePos(float delay,Vector3 forceChangePos)
    {
        mTriggerTime = Time.time + delay;
        mCurAnimType = MainAnimType.ForceChangePos;
        mForceChangePos = forceChangePos;
    }
    
    //////复合////////

    //复合材料移动
    public void CompoundEffectMove(float delay,Vector3 movePos,float time)
    {
        mTriggerTime = Time.time + delay;
        mCurAnimType = MainAnimType.CompoundEffectMove;
        // The table waits here until PlayCompoundEffectMove hands it to iTween; while it is
        // non-null, PlayForceChangePos also stops iTween on this object, and CompoundEffectMoveCb
        // clears it.
        mCompoundEffectMoveParam = new Hashtable();
        mCompoundEffectMoveParam.Add("position",movePos);
        mCompoundEffectMoveParam.Add("time", time);
        mCompoundEffectMoveParam.Add("islocal", true);
        mCompoundEffectMoveParam.Add("easetype", iTween.EaseType.linear);
        // iTween calls the callback by name on the oncompletetarget object, so this string must
        // match the method name CompoundEffectMoveCb.
        mCompoundEffectMoveParam.Add("oncomplete","CompoundEffectMoveCb");
        mCompoundEffectMoveParam.Add("oncompletetarget",mGameObject);
    }

    //掉落
    public void Drop(TG_Item dropItem, bool isNew)
    {
        // The drop delay comes from the item itself rather than from a parameter.
        mTriggerTime = Time.time + dropItem.DelayDrop;
        mCurAnimType = MainAnimType.Drop;
        
        mMovePath.nodes.Clear();
        // A drop needs at least a start and an end point; with fewer, the request is cancelled and
        // mMovePath is left empty.
        if (dropItem.DropPaths.Count < 2)
        {
            //掉落路径中小于两个点直接做处理
            mCurAnimType = MainAnimType.None;
            return;
        }
        for (int i = 0; i < dropItem.DropPaths.Count; i++)
        {
            Vector3 newPath = Vector3.zero;
            Core.Objects.Vec2 dropPath = dropItem.DropPaths[i];
            // Path points are cells, and rows grow downward: point (3, 2) becomes local (330,
            // -220).
            newPath.x = dropPath.X*110;
            newPath.y = dropItem.DropPaths[i].Y*-110;
            mMovePath.nodes.Add(newPath);
        }

        mDropTime = Util.CalculateTotalDropTime(dropItem);
    }
    
    //被黑洞吸收
    public void BeAbsorbedByBlackHole(float time, int x, int y, float delay)
    {
        // Builds the absorption components now, disabled, so that PlayBeAbsorbed only has to
        // enable and start them at the trigger time.
        mCurAnimType = MainAnimType.BeAbsorbed;
        mTriggerTime = Time.time + delay;
        // Runs at request time rather than play time, so leftover tweens are stripped before the
        // new components below are added.
        RecoverDefaultState();

        string methodName1 = "LevelPlayCtrl";
        string methodName2 = "GetAbsordedDyBlackParam";
        object[] param1 = Util.CallMethod(methodName1, methodName2);
        GameObject obj = null;
        // The last non-null entry wins; if it is not a GameObject, the cast gives null and setup
        // stops at the check below.
        for (int i = 0; i < param1.Length; i++)
        {
            if (param1[i] != null)
            {
                obj = param1[i] as GameObject;
            }
        }

        if (obj == null)
        {
            return;
        }
        //吸收动画用得效果
        NcCurveAnimation animationCurve = obj.GetComponent<NcCurveAnimation>();
        if (animationCurve != null)
        {
            // Copied from the template and started immediately, with its delay replaced by
            // BlockHoleItemLargenTime; PlayBeAbsorbed destroys it when the trigger time arrives.
            mBeAbsorbedAnimation = mGameObject.AddComponent<NcCurveAnimation>();
            mBeAbsorbedAnimation.m_fDurationTime = animationCurve.m_fDurationTime;
            mBeAbsorbedAnimation.m_fDelayTime = TG_TimeDefine.BlockHoleItemLargenTime;
            mBeAbsorbedAnimation.m_bAutoDestruct = animationCurve.m_bAutoDestruct;
            NcCurveAnimation.NcInfoCurve curveData = animationCurve.GetCurveInfo(0);
            mBeAbsorbedAnimation.AddCurveInfo(curveData);
            mBeAbsorbedAnimation.Start();
        }

        TweenScale mBeAbsorbedByBlackHoleScale = obj.GetComponent<TweenScale>();
        if (mBeAbsorbedByBlackHoleScale != null)
        {
            // From and to are both Vector3.one; the tween stays disabled until PlayBeAbsorbed, and
            // ClearBeAbsorbedParam destroys it when it finishes.
            mBeAbsorbedScale = mGameObject.AddComponent<TweenScale>();
            mBeAbsorbedScale.from = Vector3.one;
            mBeAbsorbedScale.to = Vector3.one;
            mBeAbsorbedScale.duration = time;
            mBeAbsorbedScale.animationCurve = mBeAbsorbedByBlackHoleScale.animationCurve;
            mBeAbsorbedScale.onFinished.Add(new EventDelegate(ClearBeAbsorbedParam));
            mBeAbsorbedScale.enabled = false;
        }
        //向指定【x,y】坐标移动
        for (int i = 0; i < BeAbsorbedTween.Length;i++ )
        {
            // Each axis tween runs from the current local coordinate to the target cell; for
            // example, x = 2 and y = 3 give 220 on X and -330 on Y.
            if(BeAbsorbedTween[i].Direction == TweenAxisValue.Axis.X)
            {
                BeAbsorbedTween[i].from = mTran.localPosition.x;
                BeAbsorbedTween[i].to = x*110;
            }
            else if(BeAbsorbedTween[i].Direction == TweenAxisValue.Axis.Y)
            {
                BeAbsorbedTween[i].from = mTran.localPosition.y;
                BeAbsorbedTween[i].to = -y*110;
            }
            
            BeAbsorbedTween[i].duration = time;
        }
    }
    //被打乱
    public void DisorganizeChessboard(GameObject item, float x, float y, float time, float delay)
    {
        // x and y are used directly as local coordinates, without the 110-unit cell scaling used
        // elsewhere.
        Vector3 moveToPos = new Vector3(x, y, 0);
        mCurAnimType = MainAnimType.BeDisoriganzied;
        mTriggerTime = Time.time + delay;

        mMovePath.nodes.Clear();
        // The path starts at the passed item's local position, not necessarily this object's own.
        mMovePath.nodes.Add(item.transform.localPosition);

        int itemWidth = 110;
        // Every scramble path bends through the fixed point (440, -440), four cells right and four
        // down, before reaching its target.
        Vector3 half = (itemWidth * 4) * Vector3.right + (4 * itemWidth) * Vector3.down;
        mMovePath.nodes.Add(half);

        mMovePath.nodes.Add(moveToPos);

        mDisoriganizeParam = new Hashtable();
        mDisoriganizeParam.Add("path",mMovePath.nodes.ToArray());
        mDisoriganizeParam.Add("islocal", true);
        mDisoriganizeParam.Add("easeType", iTween.EaseType.linear);
        mDisoriganizeParam.Add("time", time);
        mDisoriganizeParam.Add("movetopath",false);
    }

    //震动
    public void Shake(Vector3 from, Vector3 to, float delay)
    {
        mCurAnimType = MainAnimType.Shake;
        mTriggerTime = Time.time + delay;

        string methodName1 = "LevelPlayCtrl";
        string methodName2 = "GetItemShakeParam";
        object[] param1 = Util.CallMethod(methodName1, methodName2);
        //震动动画用得效果
        for (int i = 0; i < param1.Length;i++ )
        {
            mOriShakeParam = param1[i] as TweenPosition;

            mShakeTweenPos = mGameObject.AddComponent<TweenPosition>();
            mShakeTweenPos.animationCurve = mOriShakeParam.animationCurve;
            mShakeTweenPos.duration = mOriShakeParam.duration;

            // The shake starts at the destination and overshoots by a fifth of the move: from (0,
            // 0) to (110, 0) gives a tween from (110, 0) to (132, 0).
            mShakeTweenPos.from = to;
            mShakeTweenPos.to = to + (to - from) * 0.2f;
            mShakeTweenPos.onFinished.Add(new EventDelegate(ClearShakeTweenPos));
            mShakeTweenPos.enabled = false;
            break;
        }

    } 
    #endregion

    #region  道具特效

    //黑洞爆炸
    public void BlackHoleDetonate(float delay)
    {
        // No template is fetched here; PlayBlackHoleDetonate fetches and builds everything at play
        // time.
        mCurAnimType = MainAnimType.BlackHoleDetonate;
        mTriggerTime = Time.time + delay;
    }

    //不能交换
    public void CanNotSwapAni(float time,float delay,int doDirection)
    {
        //先播放如果不能交换的动作如果发现被隔开了直接播放反方向动画
        mCurAnimType = MainAnimType.CanNotSwap;
        // Fetches the template and builds disabled position and scale tweens; PlayCanNotSwap later
        // enables both together.
        mTriggerTime = Time.time + delay;
        string methodName1 = "LevelPlayCtrl";
        string methodName2 = "GetCanNotSwapAniParam";
        object[] param1 = Util.CallMethod(methodName1, methodName2);
        GameObject mesAni = null;
        for (int i = 0; i < param1.Length; i++)
        {
            if (param1[i] != null)
            {
                mesAni = param1[i] as GameObject;
            }
        }

        if (mesAni == null)
            return;

        TweenPosition tweenPos = mesAni.GetComponent<TweenPosition>();
        if (tweenPos != null)
        {
            mCanNotSwapPos = mGameObject.AddComponent<TweenPosition>();

            // Runs from the current local position to a point 30 units away, using the template's
            // curve.
            mCanNotSwapPos.duration = time;
            mCanNotSwapPos.from = mTran.localPosition;
            Vector3 toVector = Vector3.zero;
            // doDirection picks the nudge: -1 is left, 1 is right, 2 is up and -2 is down; any
            // other value leaves the target at Vector3.zero.
            switch (doDirection)
            {
                case -1:
                    toVector = new Vector3(mTran.localPosition.x - 30, mTran.localPosition.y, mTran.localPosition.z);
                    break;

                case 1:
                    toVector = new Vector3(mTran.localPosition.x + 30, mTran.localPosition.y, mTran.localPosition.z);
                    break;

                case 2:
                    toVector = new Vector3(mTran.localPosition.x, mTran.localPosition.y + 30, mTran.localPosition.z);
                    break;

                case -2:
                    toVector = new Vector3(mTran.localPosition.x, mTran.localPosition.y - 30, mTran.localPosition.z);
                    break;
            }
            mCanNotSwapPos.to = toVector;
            mCanNotSwapPos.animationCurve = tweenPos.animationCurve;
            // Only the position tween has a callback; CanNotSwapCallback destroys both tweens when
            // that one finishes.
            mCanNotSwapPos.onFinished.Add(new EventDelegate(CanNotSwapCallback));
            mCanNotSwapPos.enabled = false;
        }

        TweenScale tweenScale = mesAni.GetComponent<TweenScale>();
        if (tweenScale != null)
        {
            mCanNotSwapScale = mGameObject.AddComponent<TweenScale>();

            mCanNotSwapScale.from = Vector3.one;
            mCanNotSwapScale.to = new Vector3(1.12f, 1.12f, 0);
            mCanNotSwapScale.duration = time;
            mCanNotSwapScale.animationCurve = tweenScale.animationCurve;
            mCanNotSwapScale.enabled = false;
        }
    }

    /// <summary>
    /// The reset happens at play time so earlier tweens do not run during the iTween move.
    /// </summary>
    private void PlayCompoundEffectMove()
    {
        RecoverDefaultState();
        iTween.MoveTo(mGameObject, mCompoundEffectMoveParam);
    }

    #endregion

    /// <summary>
    /// Unlike the main-channel effects, the template is fetched, and the tween built and started,
    /// at play time, from LevelPlayPanel rather than LevelPlayCtrl.
    /// </summary>
    private void PlayScaleBounce()
    {
        string methodName1 = "LevelPlayPanel";
        string methodName2 = "GetScaleBounceTemplate";
        object[] param1 = Util.CallMethod(methodName1, methodName2);
        GameObject mesScale = null;
        for (int i = 0; i < param1.Length; i++)
        {
            if (param1[i] != null)
            {
                mesScale = param1[i] as GameObject;
            }
        }

        if (mesScale == null)
            return;

        //弹跳用得效果
        TweenScale oriScale = mesScale.GetComponent<TweenScale>();
        if (oriScale != null)
        {
            mScaleBounce = mGameObject.AddComponent<TweenScale>();
            mScaleBounce.animationCurve = oriScale.animationCurve;
            mScaleBounce.duration = TG_TimeDefine.BlockHoleItemLargenTime;
            mScaleBounce.from = oriScale.from;
            mScaleBounce.to = oriScale.to;
            mScaleBounce.onFinished.Add(new EventDelegate(ClearScaleBounce));
            mScaleBounce.PlayForward();
        }
    }
    
    /// <summary>
    /// Bounce onFinished callback; removes the tween and returns the item to unit scale.
    /// </summary>
    private void ClearScaleBounce()
    {
        if (mScaleBounce != null)
        {
            Destroy(mScaleBounce);
            mScaleBounce = null;
            mTran.localScale = Vector3.one;
        }
    }
    
    //取消动画
    public void CancleAnim()
    {
        // Clears only the main channel and the added tweens; a pending secondary bounce and any
        // running iTween move are left as they are.
        RecoverDefaultState();
        ClearShakeTweenPos();
        mCurAnimType = MainAnimType.None;
        mTriggerTime = 0;
    }

    //对当前方块播放被黑洞交换特效
    public void BlackHoleExchangeOtherEffect(int selfIdx,int targetIdx, float time, float delay,bool showBlackHoleEffect)
    {
        mCurAnimType = MainAnimType.BlackHoleExchangeOtherEffect;
        mTriggerTime = Time.time + delay;

        // Both IDs become -1 when showBlackHoleEffect is false, which makes
        // BlackHoleExchangeEffectCallBack skip its effect call.
        mBlackHoleExchangeItem1ID = showBlackHoleEffect? selfIdx:-1;
        mBlackHoleExchangeItem2ID = showBlackHoleEffect? targetIdx:-1;

        // The board is 9 columns wide. targetIdx 20 is column 2, row 2, at (220, -220); with
        // selfIdx 0 at (0, 0), the item moves to the midpoint (110, -110).
        int tmpX = targetIdx % 9;
        int tmpY = targetIdx / 9;
        Vector3 targetPos = Vector3.zero;
        targetPos += Vector3.right * tmpX * 110;
        targetPos += Vector3.down * tmpY * 110;
        tmpX = selfIdx % 9;
        tmpY = selfIdx / 9;
        Vector3 curItemPos = Vector3.zero;
        curItemPos += Vector3.right * tmpX * 110;
        curItemPos += Vector3.down * tmpY * 110;
        Vector3 middlePos = (curItemPos + targetPos) / 2;
        mBlackHoleExchangeEffectParam = new Hashtable();
        mBlackHoleExchangeEffectParam.Add("position", middlePos);
        mBlackHoleExchangeEffectParam.Add("time", time);
        mBlackHoleExchangeEffectParam.Add("islocal", true);
        mBlackHoleExchangeEffectParam.Add("easetype", iTween.EaseType.easeInOutQuad);
        // iTween calls BlackHoleExchangeEffectCallBack by this name on this GameObject when the
        // move ends.
        mBlackHoleExchangeEffectParam.Add("oncomplete", "BlackHoleExchangeEffectCallBack");
        mBlackHoleExchangeEffectParam.Add("oncompletetarget", mGameObject);
    }

    //隐藏动作
    private void PlayHide()
    {
        // Hiding is an instant scale to zero, not a tween.
        RecoverDefaultState();
        mTran.localScale = Vector3.zero;
    }

    //掉落动作
    private void PlayDrop()
    {
        RecoverDefaultState();
        // The item snaps to the first path node before iTween follows the full path.
        mTran.localPosition = mMovePath.nodes[0];
        List<Vector3> pathList = new List<Vector3>();
        for (int i = 0; i < mMovePath.nodes.Count; i++)
        {
            pathList.Add(mMovePath.nodes[i]);
        }
        Vector3[] paths = pathList.ToArray();
        Hashtable dropParam = new Hashtable();
        dropParam.Add("path", paths);
        dropParam.Add("islocal", true);
        dropParam.Add("easeType", iTween.EaseType.freeFall);
        dropParam.Add("time", mDropTime);
        dropParam.Add("movetopath", false);
        // When the fall ends, iTween calls SpringBackAnim by name to play the landing bounce.
        dropParam.Add("oncomplete", "SpringBackAnim");
        dropParam.Add("oncompletetarget", mGameObject);
        iTween.MoveTo(mGameObject, dropParam);
    }

    //掉落结束后的弹跳
    private void SpringBackAnim()
    {
        // The Animation on the first child is looked up on first use; if none exists, the bounce
        // is skipped.
        RecoverDefaultState();
        if (mItemAnim == null)
        {
            mItemAnim = mTran.GetChild(0).GetComponent<Animation>();
        }
        if (mItemAnim == null)
        {
            return;
        }
        mItemAnim.Play(SpringBackAnimName);
    }

    //重置参数
    public void RecoverDefaultState()
    {
        // Destroys the effect components this class tracks in fields, disables and prunes added
        // tweens, and restores unit scale, zero rotation and full sprite alpha; called by most
        // play methods and several callbacks.
        if (mBlackHoleDetonateRotation != null)
        {
            mBlackHoleDetonateRotation.enabled = false;
            Destroy(mBlackHoleDetonateRotation);
            mBlackHoleDetonateRotation = null;
        }
        
        if (mBlackHoleDetonateScale != null)
        {
            mBlackHoleDetonateScale.enabled = false;
            Destroy(mBlackHoleDetonateScale);
            mBlackHoleDetonateScale = null;
        }

        if (mBlackHoleDetonateAlpla != null)
        {
            mBlackHoleDetonateAlpla.enabled = false;
            Destroy(mBlackHoleDetonateAlpla);
            mBlackHoleDetonateAlpla = null;
        }

        if (mBeAbsorbedAnimation != null)
        {
            mBeAbsorbedAnimation.PauseAnimation();
            mBeAbsorbedAnimation.enabled = false;
            Destroy(mBeAbsorbedAnimation);
            mBeAbsorbedAnimation = null;
        }

        if (mTweenScale != null)
        {
            mTweenScale.enabled = false;
            Destroy(mTweenScale);
        }

        // Tweens are disabled in component order until the first one not in oriTweenPosList, which
        // is destroyed and ends the loop; inspector-assigned tweens are only disabled.
        TweenPosition[] tweenArray = mGameObject.GetComponents<TweenPosition>();
        if (tweenArray != null && tweenArray.Length > 0)
        {
            for (int i = 0; i < tweenArray.Length; i++)
            {
                tweenArray[i].enabled = false;
                if (!oriTweenPosList.Contains(tweenArray[i]))
                {
                    Destroy(tweenArray[i]);
                    break;
                }
            }
        }

        // Same rule for scale tweens, using oriTweenScaleList.
        TweenScale[] scaleArray = mGameObject.GetComponents<TweenScale>();
        if (scaleArray != null && scaleArray.Length > 0)
        {
            for (int i = 0; i < scaleArray.Length; i++)
            {
                scaleArray[i].enabled = false;
                if (!oriTweenScaleList.Contains(scaleArray[i]))
                {
                    Destroy(scaleArray[i]);
                    break;
                }
            }
        }

        // Rotation tweens have no inspector list, so the first one found is disabled and destroyed
        // and the rest are left alone.
        TweenRotation[] RotationArray = mGameObject.GetComponents<TweenRotation>();
        if (RotationArray != null && RotationArray.Length > 0)
        {
            for (int i = 0; i < RotationArray.Length; i++)
            {
                RotationArray[i].enabled = false;
                Destroy(RotationArray[i]);
                break;
            }
        }
        mTran.localScale = Vector3.one;
        // Sets world rotation, not local, to zero.
        mTran.eulerAngles = Vector3.zero;
        if (mItemSprite != null)
        {
            mItemSprite.alpha = 1;
        }
    }
    
    //直接重置到到路径结尾
    public void ArrivePathEnd(TG_Item dropItem)
    {
        // Places the item at the scaled DropPaths[0] cell without animating, using the same
        // cell-to-local conversion as Drop.
        RecoverDefaultState();
        Vector3 newPath = Vector3.zero;
        Core.Objects.Vec2 dropPath = dropItem.DropPaths[0];
        newPath.x = dropPath.X*110;
        newPath.y = dropItem.DropPaths[0].Y*-110;
        mTran.localPosition = newPath;
    }

    private void OnTweenScaleFinish()
    {
        mTweenScale.enabled = false;
            Destroy(mTweenScale);
            mTweenScale = null;
    }

    #region  动画
    //播放被黑洞吸收的动画
    private void PlayBeAbsorbed()
    {
        // The curve animation started at request time is discarded here, and the scale and axis
        // tweens take over.
        if (mBeAbsorbedAnimation != null)
        {
            mBeAbsorbedAnimation.PauseAnimation();
            mBeAbsorbedAnimation.enabled = false;
            Destroy(mBeAbsorbedAnimation);
            mBeAbsorbedAnimation = null;
        }
        
        if (mBeAbsorbedScale != null)
        {
            mBeAbsorbedScale.enabled = true;
            mBeAbsorbedScale.PlayForward();
        }
        
        // ResetToBeginning comes before PlayForward so tweens that already ran in an earlier
        // absorption start again from their new from values.
        for (int i = 0; i < BeAbsorbedTween.Length; i++)
        {
            BeAbsorbedTween[i].ResetToBeginning();
            BeAbsorbedTween[i].PlayForward();
        }
    }

    //清除被黑洞吸收方块的参数
    private void ClearBeAbsorbedParam()
    {
        // Absorb-scale onFinished callback; destroys the scale tween and restores rotation and
        // unit scale.
        if (mBeAbsorbedScale != null)
        {
            Destroy(mBeAbsorbedScale);
            mBeAbsorbedScale = null;
        }
        mTran.localRotation = Quaternion.Euler(Vector3.zero);
        mTran.localScale = Vector3.one;
    }

    //被打乱时动作
    private void PlayBeDisoriganize()
    {
        RecoverDefaultState();
        iTween.MoveTo(mGameObject, mDisoriganizeParam);
    }

    //强制移动动作
    private void PlayForceChangePos()
    {
        RecoverDefaultState();
        // A non-null table means a compound move may be pending or running, so iTween on this
        // object is stopped before the position is forced.
        if(mCompoundEffectMoveParam != null)
        {
            iTween.Stop(mGameObject);
            mCompoundEffectMoveParam = null;
        }
        mTran.localPosition = mForceChangePos;
    }

    //震动
    private void PlayShake()
    {
        // Does nothing unless Shake found a template and built the tween.
        if (mShakeTweenPos != null)
        {
            mShakeTweenPos.enabled = true;
            mShakeTweenPos.PlayForward();
        }
    }

    //震动参数清除
    private void ClearShakeTweenPos()
    {
        // Shake onFinished callback, also run by CancleAnim.
        if (mShakeTweenPos != null)
        {
            Destroy(mShakeTweenPos);
        }
        mOriShakeParam = null;
    }

    //黑洞爆炸动作
    public void PlayBlackHoleDetonate()
    {
        // Fetches the template at play time, then rotates for the grow, spin and vanish times
        // combined while scaling for the grow time; when rotation finishes, HideBlackHole fades
        // and shrinks the item.
        RecoverDefaultState();

        string methodName1 = "LevelPlayCtrl";
        string methodName2 = "GetBlackHoleDetonateParam";
        object[] param1 = Util.CallMethod(methodName1, methodName2);
        GameObject mesBlackHoleTemplate = null;
        for (int i = 0; i < param1.Length; i++)
        {
            if (param1[i] != null)
            {
                mesBlackHoleTemplate = param1[i] as GameObject;
            }
        }

        if (mesBlackHoleTemplate == null)
            return;

        if (mItemSprite != null)
        {
            // Raises the sprite's draw depth during the effect; ClearBlackHoleDetonate lowers it
            // again by one.
            mItemSprite.depth += 1;
        }
        TweenRotation mesRotation = mesBlackHoleTemplate.GetComponent<TweenRotation>();
        if (mesRotation != null)
        {
            mBlackHoleDetonateRotation = mGameObject.AddComponent<TweenRotation>();
            mBlackHoleDetonateRotation.animationCurve = mesRotation.animationCurve;
            mBlackHoleDetonateRotation.duration = TG_TimeDefine.BlockHoleItemLargenTime + TG_TimeDefine.BlockHoleItemRotationTime + TG_TimeDefine.BlockHoleItemDisappearTime;
            mBlackHoleDetonateRotation.from = mesRotation.from;
            mBlackHoleDetonateRotation.to = mesRotation.to;
            mBlackHoleDetonateRotation.onFinished.Add(new EventDelegate(HideBlackHole));
            mBlackHoleDetonateRotation.PlayForward();
        }
        TweenScale mesScale = mesBlackHoleTemplate.GetComponent<TweenScale>();
        if (mesScale != null)
        {
            mBlackHoleDetonateScale = mGameObject.AddComponent<TweenScale>();
            mBlackHoleDetonateScale.animationCurve = mesScale.animationCurve;
            mBlackHoleDetonateScale.duration = TG_TimeDefine.BlockHoleItemLargenTime;
            mBlackHoleDetonateScale.from = mesScale.from;
            mBlackHoleDetonateScale.to = mesScale.to;
            mBlackHoleDetonateScale.PlayForward();
        }
    }

    /// <summary>
    /// Rotation onFinished callback; fades the sprite to 0 alpha and reuses the detonate scale
    /// tween to shrink the item.
    /// </summary>
    private void HideBlackHole()
    {
        if (mItemSprite != null)
        {
            //item 消失
            mBlackHoleDetonateAlpla = mItemSprite.gameObject.AddComponent<TweenAlpha>();
            mBlackHoleDetonateAlpla.duration = TG_TimeDefine.BlockHoleItemDisappearTime;
            mBlackHoleDetonateAlpla.from = 1;
            mBlackHoleDetonateAlpla.to = 0;
            mBlackHoleDetonateAlpla.PlayForward();
        }
        //再把黑洞缩小到消失
        if (mBlackHoleDetonateScale != null)
        {
            mBlackHoleDetonateScale.enabled = false;
            // Shrinks from whatever scale the item has now, so it continues smoothly from the
            // growth phase.
            mBlackHoleDetonateScale.from = mTran.localScale;
            mBlackHoleDetonateScale.to = Vector3.zero;
            mBlackHoleDetonateScale.delay = 0;
            mBlackHoleDetonateScale.duration = TG_TimeDefine.BlockHoleItemDisappearTime;
            // Replaces the template curve with a straight line from (0, 0) to (1, 1), so the
            // shrink is linear.
            Keyframe[] frames = new Keyframe[2];
            frames[0] = new Keyframe(0, 0);
            frames[1] = new Keyframe(1, 1);
            mBlackHoleDetonateScale.animationCurve = new AnimationCurve(frames);
            mBlackHoleDetonateScale.onFinished.Add(new EventDelegate(ClearBlackHoleDetonate));
            mBlackHoleDetonateScale.enabled = true;
            // ResetToBeginning is needed because the tween already ran forward during growth.
            mBlackHoleDetonateScale.ResetToBeginning();
            mBlackHoleDetonateScale.PlayForward();
        }
    }
    
    /// <summary>
    /// Shrink onFinished callback; removes all three detonate tweens and restores sprite depth and
    /// alpha.
    /// </summary>
    private void ClearBlackHoleDetonate()
    {
        if (mBlackHoleDetonateRotation != null)
        {
            Destroy(mBlackHoleDetonateRotation);
            mBlackHoleDetonateRotation = null;
        }

        if (mBlackHoleDetonateScale != null)
        {
            Destroy(mBlackHoleDetonateScale);
            mBlackHoleDetonateScale = null;
        }

        if (mBlackHoleDetonateAlpla != null)
        {
            mBlackHoleDetonateAlpla.enabled = false;
            Destroy(mBlackHoleDetonateAlpla);
            mBlackHoleDetonateAlpla = null;
        }

        if (mItemSprite != null)
        {
            mItemSprite.depth -= 1;

            mItemSprite.alpha = 1;
        }
        mTran.localRotation = Quaternion.Euler(Vector3.zero);
        // The item ends hidden at scale zero, though its sprite is fully opaque again.
        mTran.localScale = Vector3.zero;
    }
    #endregion
    public Vector3 GetDropPathOrigin()
    {
        // Returns the first node of the last path built: the drop start after Drop, or the
        // scrambled item's position after DisorganizeChessboard.
        return mMovePath.nodes[0];
    }
    //复合材料动作完成
    private void CompoundEffectMoveCb()
    {
        // Compound-move iTween callback; clearing the table tells PlayForceChangePos that no
        // compound move is active.
        mCompoundEffectMoveParam = null;
        RecoverDefaultState();
    }

    /// <summary>
    /// 弹跳
    /// </summary>
    /// <param name="delay"></param>
    public void ScaleBounce(float delay)
    {
        // The trigger time is set to now, so the bounce plays on the next Update.
        mCurSecondAnimType = SecondAnimType.ScaleBounce;
        mSecondTriggerTime = Time.time;
    }

    /// <summary>
    /// Starts the nudge and the grow together; either tween may be missing if the template lacked
    /// that component.
    /// </summary>
    private void PlayCanNotSwap()
    {
        if (mCanNotSwapPos != null)
        {
            mCanNotSwapPos.enabled = true;
            mCanNotSwapPos.PlayForward();
        }

        if (mCanNotSwapScale != null)
        {
            mCanNotSwapScale.enabled = true;
            mCanNotSwapScale.PlayForward();
        }
    }

    /// <summary>
    /// Runs when the position nudge finishes; destroys both tweens, then resets scale and rotation
    /// through RecoverDefaultState.
    /// </summary>
    private void CanNotSwapCallback()
    {
        if (mCanNotSwapPos != null)
        {
            Destroy(mCanNotSwapPos);
            mCanNotSwapPos = null;
        }

        if (mCanNotSwapScale != null)
        {
            Destroy(mCanNotSwapScale);
            mCanNotSwapScale = null;
        }

        RecoverDefaultState();
    }
    
    //黑洞交换移动动画
    private void PlayBlackHoleExchangeOtherEffect()
    {
        // Moves the item to the midpoint between the two cells that BlackHoleExchangeOtherEffect
        // computed.
        RecoverDefaultState();
        if (mBlackHoleExchangeEffectParam != null)
        {
            iTween.MoveTo(mGameObject, mBlackHoleExchangeEffectParam);
        }
    }

    private void BlackHoleExchangeEffectCallBack()
    {
        // Leaves the item almost invisible at the midpoint.
        mTran.localScale = Vector3.one*0.01f;
        mBlackHoleExchangeEffectParam = null;
        
        if(mBlackHoleExchangeItem1ID != -1 && mBlackHoleExchangeItem2ID != -1){
        string temp_name = "LevelPlayCtrl";
        string temp_param_name = "ShowBlackHoleEffect";
        Util.CallMethod(temp_name, temp_param_name, mBlackHoleExchangeItem1ID, mBlackHoleExchangeItem2ID);

        }
        // Clears the main slot even if another main animation was requested while the move was
        // running.
        mCurAnimType = MainAnimType.None;
    }
}
