using System;
using System.Collections.Generic;

using UnityEngine;


namespace Rebirth1.Network
{
	/* 定期通信機能. */
	public class RegularHttpRequest : UniqueComponent<RegularHttpRequest>, KeepAliveListener.IEventListener
	{
		[SerializeField]
		private List<string> IgnoreScenes;
		
		private bool _validScene;
		private bool _sleeping;
		private bool _requesting;
		
		private bool _resumeRequest = false;
		
		private float _elapsedTime = 0f;
		private float _intervalTime = 0f;


		public RegularHttpRequest()
		{
		}

		private bool DisabledScene {
			set { _validScene = value; }
		}

		private bool Sleeping {
			set { _sleeping = value; }
		}

		private bool Requesting {
			set { _requesting = value; }
		}

		public bool ResumeRequest {
			set { _resumeRequest = value; }
		}

		private float ElapsedTime {
			set { _elapsedTime = value; }
		}

		private float IntervalTime {
			set { _intervalTime = value; }
		}

        protected override void initialize()
		{
			// Keeps the timer running across scene loads; DontDestroyOnLoad applies to this
			// component's GameObject.
			DontDestroyOnLoad(this);
		}

        private void OnLevelWasLoaded(int level)
		{
			Instance.setValidScene();
		}

		private void setValidScene()
		{
			// The flag is true when the loaded scene is in IgnoreScenes; while it is true,
			// resume() and OnApplicationPause do nothing.
			DisabledScene = IgnoreScenes.Contains(Application.loadedLevelName);
			reset();
		}

		private void reset()
		{
			_sleeping = true;
			_requesting = false;
			_elapsedTime = 0f;
		}

		/* リクエストをワンフレーム遅らせる. */
		private void Update()
		{
			// A pending resume request bypasses sleep and sets elapsed time equal to the interval,
			// so a ping goes out in this same frame.
			if(_resumeRequest) {
				_resumeRequest = false;
				_elapsedTime = _intervalTime;
			}
			else if(_sleeping) {
				return;
			}
			
			// An interval of zero or less stops all pings, including those from a resume request.
			if(_intervalTime <= 0) {
				return;
			}
			
			// With an interval of 60 and about 0.016 s per frame, roughly 3750 frames pass before
			// the ping.
			bool isFinished = (_elapsedTime >= _intervalTime);
			if(!isFinished) {
				_elapsedTime += Time.deltaTime;
				return;
			}
			
			KeepAliveListener listener = new KeepAliveListener(this);
			KeepAliveRequest.send(listener);
			
			_requesting = true;
			// After a ping the timer sleeps. Both callbacks zero the elapsed time but do not wake
			// it, so resume() must be called before the next cycle.
			_sleeping = true;
		}

		private void OnApplicationPause(bool pauseStatus)
		{
			if(pauseStatus) {
				return;
			}
			if(_validScene) {
				return;
			}
			
			reset();
		}

		/** KEEP_ALIVE IEventListener.onKeepAlive */
		public void onKeepAlive()
		{
			_requesting = false;
			_elapsedTime = 0f;
		}

		/** KEEP_ALIVE IEventListener.onKeepAliveFailed */
		public void onKeepAliveFailed(int errorCode)
		{
			_requesting = false;
			_elapsedTime = 0f;
		}

		public void setInterval(float interval)
		{
			IntervalTime = interval;
		}

		public void resume(bool resetTime = false)
		{
			if(_validScene) {
				return;
			}
			// No resume while a ping is outstanding.
			if(_requesting) {
				return;
			}
			
			_sleeping = false;
			if(resetTime) {
				_elapsedTime = 0f;
			}
		}

		public void sleep()
		{
			_sleeping = true;
		}

		public void setResumeRequest(bool enable)
		{
			_resumeRequest = enable;
		}
	}
}
