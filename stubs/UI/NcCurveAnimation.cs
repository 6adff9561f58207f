// Stands in for the effect plug-in's curve animator, NcCurveAnimation: from Start, after m_fDelayTime
// it plays its curve infos over m_fDurationTime seconds, each moving, turning or scaling the object by
// its curve's value times m_ToValue (added to the value at the start), and removes the object at the
// end when m_bAutoDestruct is set. PauseAnimation holds it where it is.
using System.Collections.Generic;
using UnityEngine;

public class NcCurveAnimation : MonoBehaviour
{
    public class NcInfoCurve
    {
        public enum APPLY_TYPE { POSITION, ROTATION, SCALE }

        public APPLY_TYPE m_ApplyType = APPLY_TYPE.POSITION;
        public AnimationCurve m_AniCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        public Vector3 m_ToValue = Vector3.zero;
    }

    public float m_fDelayTime;
    public float m_fDurationTime = 1f;
    public bool m_bAutoDestruct = true;
    List<NcInfoCurve> m_CurveInfoList = new List<NcInfoCurve>();

    float m_fElapsed;
    bool m_bPlaying;
    Vector3 m_StartPos, m_StartEuler, m_StartScale;

    public NcInfoCurve GetCurveInfo(int nIndex)
    {
        return nIndex >= 0 && nIndex < m_CurveInfoList.Count ? m_CurveInfoList[nIndex] : null;
    }

    public void AddCurveInfo(NcInfoCurve curveInfo)
    {
        if (curveInfo != null) m_CurveInfoList.Add(curveInfo);
    }

    public void Start()
    {
        m_fElapsed = 0f;
        m_bPlaying = true;
        m_StartPos = transform.localPosition;
        m_StartEuler = transform.localEulerAngles;
        m_StartScale = transform.localScale;
    }

    public void PauseAnimation()
    {
        m_bPlaying = false;
    }

    void Update()
    {
        if (!m_bPlaying) return;
        m_fElapsed += Time.deltaTime;
        if (m_fElapsed < m_fDelayTime) return;
        float t = m_fDurationTime > 0f ? Mathf.Clamp01((m_fElapsed - m_fDelayTime) / m_fDurationTime) : 1f;
        foreach (NcInfoCurve info in m_CurveInfoList)
        {
            Vector3 change = info.m_ToValue * info.m_AniCurve.Evaluate(t);
            switch (info.m_ApplyType)
            {
                case NcInfoCurve.APPLY_TYPE.POSITION: transform.localPosition = m_StartPos + change; break;
                case NcInfoCurve.APPLY_TYPE.ROTATION: transform.localEulerAngles = m_StartEuler + change; break;
                case NcInfoCurve.APPLY_TYPE.SCALE: transform.localScale = m_StartScale + change; break;
            }
        }
        if (t < 1f) return;
        m_bPlaying = false;
        if (m_bAutoDestruct) Destroy(gameObject);
    }
}
