using UnityEngine;

namespace Rebirth1.Sys
{
public class cMeasureFps {
	
	/// <summary>
	/// FPS is the average of the last 8 interval rates.
	/// </summary>
	private const int RATE_SIZE = 8;		// 平均化を行う時の要素数

	private float m_measureInterval;
	private float[] m_rate = new float[RATE_SIZE];
	private int m_rateIndex;
	private float m_rateAmount;


	private float m_oldTime;
	private int m_frameCount;
	private float m_FPS;
	public cMeasureFps(float measureInterval)
	{
		m_measureInterval = measureInterval;
		m_oldTime = Time.realtimeSinceStartup;
	}

	// FPSの計測処理
	public void Update()
	{
		float curTime = Time.realtimeSinceStartup;
		// An interval closes on the first frame at or after oldTime + interval. The elapsed time
		// is measured, not assumed.
		if(m_oldTime + m_measureInterval <= curTime){

			// With an interval of 0 every frame closes one, frameCount is 0, and the rate is that frame's own rate.
			float rate = ((m_frameCount + 1)/(curTime - m_oldTime));

			// 平均化処理
			m_rateAmount += rate;
			// Running sum: add the new rate and drop the rate that leaves the ring. This avoids
			// summing all 8 slots each time.
			m_rateAmount -= m_rate[m_rateIndex];

			m_rate[m_rateIndex] = rate;
			m_rateIndex = (m_rateIndex + 1) % RATE_SIZE;

      // The sum is always divided by 8, even before 8 intervals have passed. A first interval at
      // 60 reports 7.5, and the value reaches 60 only after 8 intervals.
      m_FPS = m_rateAmount/RATE_SIZE;

      m_oldTime = curTime;
      // It resets to 0, not 1, so the frame that closes an interval is not counted in the next
      // one.
      m_frameCount = 0;
    }
    else {
			m_frameCount+=1;
    }

  }
}
}
