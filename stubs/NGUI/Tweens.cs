// Stands in for NGUI 2.x tweens (UITweener, TweenPosition, TweenScale, TweenRotation): played once, forward or back.
using System;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseInOut, BounceIn, BounceOut }

	public Method method = Method.Linear;
	public bool ignoreTimeScale = true;
	public float duration = 1f;

	float mFactor = 0f;
	bool mForward = true;

	void Update ()
	{
		float delta = ignoreTimeScale ? Engine.frameTime : Time.deltaTime;
		float step = duration > 0f ? delta / duration : 1f;
		mFactor += mForward ? step : -step;
		// Here the tween stops after one run; unlike the NGUI tweener, this stub has no looping or
		// ping-pong style and no finished callback.
		if (mFactor >= 1f || mFactor <= 0f) {
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor);
			enabled = false;
		} else {
			Sample(mFactor);
		}
	}

	public void Reset ()
	{
		mFactor = mForward ? 0f : 1f;
		Sample(mFactor);
	}

	public void Play (bool forward)
	{
		mForward = forward;
		enabled = true;
	}

	void Sample (float factor)
	{
		float val = factor;
		switch (method) {
			case Method.EaseInOut: val = val - (float)(Math.Sin(val * 2 * Math.PI) / (2 * Math.PI)); break;
			case Method.BounceIn: val = bounce(val); break;
			case Method.BounceOut: val = 1f - bounce(1f - val); break;
		}
		OnUpdate(val);
	}

	static float bounce (float v)
	{
		if (v < 0.363636f) return 7.5685f * v * v;
		if (v < 0.727272f) { v -= 0.545454f; return 7.5625f * v * v + 0.75f; }
		if (v < 0.909090f) { v -= 0.818181f; return 7.5625f * v * v + 0.9375f; }
		v -= 0.9545454f;
		return 7.5625f * v * v + 0.984375f;
	}

	protected abstract void OnUpdate (float factor);
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate (float factor)
	{
		transform.localPosition = from * (1f - factor) + to * factor;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void OnUpdate (float factor)
	{
		transform.localScale = from * (1f - factor) + to * factor;
	}
}

// Euler angles are blended, then turned into the rotation.
public class TweenRotation : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate (float factor)
	{
		// NGUI 2.x slerps between the two rotations; this stub blends the Euler angles instead.
		transform.localRotation = Quaternion.Euler(from * (1f - factor) + to * factor);
	}
}
