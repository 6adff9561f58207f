/*
 * Plays a flying effect with position, rotation and alpha tweens, and times its own removal.
 * PlayForwardToTarget or DelayDestroyEffect unpause it and set duration. Update then adds frame
 * time, and once that time passes duration the EffectManager is asked to destroy the effect by
 * effectId.
 */
using UnityEngine;
using Core.Objects;

public class EffectObject : MonoBehaviour {
	public TweenPosition tweenPos;
	public TweenAlpha tweenAlpha;
	public UISpriteAnimation sprAnima;
	public TweenRotation tweenRotation;
	public float duration = 1.0f;
	public int effectId = -1;
	public string name = string.Empty;
	public Vector3 from = Vector3.zero;
	public Vector3 to = Vector3.zero;
	public bool isPause = true;
	public bool isStatic = false;
	float _time = 0.0f;
	private float _chaoTime = 0.0f;
	private EffectManager effectMgr;	
	public float curTime
	{
		get{ return _time;}
	}
	
	public float chaoTime
	{
		get{return _chaoTime;}
	}
	
	void Start()
	{
		_time = 0;
		_chaoTime = 0;
		effectMgr = AppFacade.Instance.GetManager<EffectManager>("EffectManager");
	}
	/// <summary>
	/// Time advances only while the object is active in the hierarchy and unpaused. The first check
	/// with _time above duration destroys the effect, so a 1.0 duration ends slightly after one
	/// second.
	/// </summary>
	void Update()
	{
		if (isStatic) {
			return;		
		}
		if(gameObject.activeInHierarchy && !isPause)
		{
			if(_time > duration)
			{
				DestroyEffect();
				_time = 0;
			}
			else
			{
				_time += Time.deltaTime;
			}
		}
	}

	public void Pause()
	{
		isPause = true;
		if (sprAnima != null) {
			sprAnima.Pause();
		}
		if (tweenRotation != null) {
			tweenRotation.enabled = false;
		}
	}
	public void PlayForwardToTarget(bool isblackEffect,float delayTime)
	{
		isPause = false;
		// A black effect keeps its assigned duration; any other effect uses
		// TG_TimeDefine.BirdFlyTime for both its lifetime and its position tween.
		duration = isblackEffect? duration:TG_TimeDefine.BirdFlyTime;
		if(tweenPos != null)
		{
			if(isblackEffect)
			{
				transform.localRotation=Quaternion.FromToRotation(from,to);
			}
			else
			{
				tweenRotation.enabled=true;
				tweenRotation.ResetToBeginning();
				tweenRotation.PlayForward();
			}
			tweenPos.delay = delayTime;
			tweenPos.from = from;
			tweenPos.to = to;
			tweenPos.ResetToBeginning();
			tweenPos.PlayForward();
			tweenPos.duration = isblackEffect? TG_TimeDefine.ReyFlyDelay:TG_TimeDefine.BirdFlyTime;
			if(tweenAlpha != null)
			{
				tweenAlpha.ResetToBeginning();
				tweenAlpha.PlayForward();
			}
		}
	}
	
	public void DestroyEffect()
	{
		if (effectMgr == null) {
			effectMgr = AppFacade.Instance.GetManager<EffectManager>("EffectManager");		
		}
		effectMgr.DestroyEffect(effectId);
	}
	
	/// <summary>
	/// Reuses the Update timer without resetting _time, so the effect is removed once the
	/// accumulated time exceeds delay.
	/// </summary>
	public void DelayDestroyEffect(float delay)
	{
		isPause = false;
		duration = delay;
	}
}
