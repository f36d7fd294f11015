/*
 * Accumulates per-session compression statistics: tallies by depth band, hand position and
 * release, plus hands-off and compression interval lists. It derives ratios and percentage scores
 * from those against limits read from a GuideLine. Several updaters read the stored count,
 * maxDepth and position rather than taking them as arguments, so callers set those first. Time
 * values are formatted through one shared TimeInfo, which each formatter sets immediately before
 * reading. clear() zeroes tallies, lists and most scalars for a new session.
 */
using System;
using System.Collections.Generic;

namespace Lansabex
{
	[Serializable]
	public class CompressionData
	{
		private TimeInfo timeInfo;
		public List<long> HandsOffTimeList = new List<long>();
		public List<long> ChestCompressionFractionList = new List<long>();
		/// <summary>
		/// Slot 0 counts depths within the guideline range, slot 1 counts too-shallow depths and
		/// slot 2 counts too-deep depths.
		/// </summary>
		private int[] depthTable;
		/// <summary>
		/// Five counters read by Center, Up, Down, Left and Right, in that order.
		/// </summary>
		private int[] positionTable;
		/// <summary>
		/// Slot 0 counts complete releases; slot 1 is recomputed as count minus complete.
		/// </summary>
		private int[] releaseTable;
		private int maxDepth;
		private int sumDepth;
		private int averageDepth;
		private int position;
		private bool positionVisible;
		private int count;
		private int accurateCount;
		private int velocity;
		private int averageVelocity;
		public int normalHandsOffTime;
		public int excessivHandsOffTime;
		private long handsOffTime;
		
		public CompressionData()
		{
			this.timeInfo = new TimeInfo();
			this.depthTable = new int[3];
			this.positionTable = new int[5];
			this.releaseTable = new int[2];
		}
		
		public int[] getDepthTable()
		{
			return depthTable;
		}

		/// <summary>
		/// Classifies depth against the inclusive CompDepthMin..CompDepthMax range. The running sum
		/// then grows by the stored maxDepth, not the depth argument. averageDepth is refreshed
		/// with integer division by the current count and is left unchanged when count is zero.
		/// </summary>
		public void setDepthTable(int depth, GuideLine guideLine)
		{
			if (guideLine.CompDepthMin > depth)
				depthTable[1]++;
			else if (guideLine.CompDepthMax < depth)
				depthTable[2]++;
			else
				depthTable[0]++;
			sumDepth = sumDepth + maxDepth;
			if (getCount() != 0)
				averageDepth = sumDepth / getCount();
		}

		public int getNormalDepth()
		{
			return depthTable[0];
		}

		public int getInsufficientDepth()
		{
			return depthTable[1];
		}

		public int getExcessiveDepth()
		{
			return depthTable[2];
		}

		/// <summary>
		/// Index 0 is normal, 1 insufficient and 2 excessive; any other index throws. For example,
		/// 24 normal out of 30 gives 0.8.
		/// </summary>
		public float getDepthRatio(int depth)
		{
			if (getCount() == 0)
				return 0;
			return (float)depthTable[depth] / getCount();
		}

		public float getDepthAccuracy()
		{
			return getDepthRatio(0) * 100f;
		}

		public int getMaxDepth()
		{
			return maxDepth;
		}

		public void setMaxDepth(int maxDepth)
		{
			this.maxDepth = maxDepth;
		}

		public int getAverageDepth()
		{
			return averageDepth;
		}

		/// <summary>
		/// Integer division truncates, so a sum of 155 over 3 compressions gives 51.
		/// </summary>
		public void setAverageDepth(int sum)
		{
			if (getCount() != 0)
				averageDepth = sum / getCount();
		}

		public int[] getPositionTable()
		{
			return positionTable;
		}

		/// <summary>
		/// Indexes at or beyond 5 are ignored.
		/// </summary>
		public void setPositionTable(int position)
		{
			if (position < positionTable.Length)
			{
				positionTable[position]++;
			}
		}

		public int getPosition()
		{
			return position;
		}

		public void setPosition(int position)
		{
			this.position = position;
		}

		public int Center()
		{
			return positionTable[0];
		}

		public int Up()
		{
			return positionTable[1];
		}

		public int Down()
		{
			return positionTable[2];
		}

		public int Left()
		{
			return positionTable[3];
		}

		public int Right()
		{
			return positionTable[4];
		}

		public float getPositionRatio(int position)
		{
			if (getCount() == 0)
				return 0;
			return (float)positionTable[position] / getCount();
		}

		public float getPositionAccuracy()
		{
			return getPositionRatio(0) * 100f;
		}

		public bool getPositionVisible()
		{
			return positionVisible;
		}

		public void setPositionVisible(bool positionVisible)
		{
			this.positionVisible = positionVisible;
		}

		public int[] getReleaseTable()
		{
			return releaseTable;
		}

		/// <summary>
		/// For example, with count 30 and 27 complete, setReleaseTable(1) stores 3. An index above
		/// 1 throws.
		/// </summary>
		public void setReleaseTable(int release)
		{
			if (release == 0)
			{
				releaseTable[release]++;
			}
			else
			{
				releaseTable[release] = getCount() - getCompleteRelease();
			}
		}

		public int getCompleteRelease()
		{
			return releaseTable[0];
		}

		public int getIncompleteRelease()
		{
			return releaseTable[1];
		}

		/// <summary>
		/// Clamped to 1 in case a tally exceeds the compression count.
		/// </summary>
		public float getReleaseRatio(int release)
		{
			if (getCount() == 0)
				return 0;
			if (releaseTable[release] > getCount())
				return 1;
			return (float)releaseTable[release] / getCount();
		}

		public float getReleaseAccuracy()
		{
			return getReleaseRatio(0) * 100f;
		}

		public int getCount()
		{
			return count;
		}

		public void setCount(int count)
		{
			this.count = count;
		}

		/// <summary>
		/// Scales linearly up to the target CompCount and declines symmetrically past it. With
		/// CompCount 30: 15 gives 0.5, 36 gives 1 - 6/30 = 0.8, and anything above 60 gives 0.
		/// </summary>
		public float getCountRatio(GuideLine guideLine)
		{
			if (getCount() == 0)
				return 0;
			if (guideLine.CompCount >= getCount())
				return (float)getCount() / guideLine.CompCount;
			if (guideLine.CompCount * 2 >= getCount())
				return 1f - (float)(getCount() - guideLine.CompCount) / guideLine.CompCount;
			return 0;
		}

		public float getCountAccuracy(GuideLine guideLine)
		{
			return getCountRatio(guideLine) * 100f;
		}

		/// <summary>
		/// Integer percentage of the target count, not capped at 100; for example, 15 of 30 gives
		/// 50.
		/// </summary>
		public int getCompleteProgress(GuideLine guideLine)
		{
			return getCount() * 100 / guideLine.CompCount;
		}

		public int getAccurateCount()
		{
			return accurateCount;
		}

		/// <summary>
		/// Counts a compression as accurate only when maxDepth lies in the inclusive depth range
		/// and position is slot 0, the centre counter.
		/// </summary>
		public void setAccurateCount(GuideLine guideLine)
		{
			if (maxDepth >= guideLine.CompDepthMin && maxDepth <= guideLine.CompDepthMax && position == 0)
			{
				accurateCount++;
			}
		}

		/// <summary>
		/// Convert.ToInt32 rounds to the nearest integer, so 2 of 3 gives 67.
		/// </summary>
		public int getTotalAccuracy()
		{
			if (getCount() != 0)
				return Convert.ToInt32((float)getAccurateCount() / getCount() * 100f);
			return 0;
		}

		/// <summary>
		/// Reports how far the average depth falls outside the range. For example, an average of 45
		/// with a minimum of 50 gives "(-5)". Returns an empty string when inside the range or when
		/// no compressions are counted.
		/// </summary>
		public String getErrorOffset(GuideLine guideLine)
		{
			if (count != 0)
			{
				if (averageDepth < guideLine.CompDepthMin)
				{
					return String.Format("(-{0})", Math.Abs(averageDepth - guideLine.CompDepthMin));
				}
				else if (averageDepth > guideLine.CompDepthMax)
				{
					return String.Format("(+{0})", Math.Abs(guideLine.CompDepthMax - averageDepth));
				}
				return "";
			}
			else
				return "";
		}

		public int getVelocity()
		{
			return velocity;
		}

		public void setVelocity(int velocity)
		{
			this.velocity = velocity;
		}

		public int getAverageVelocity()
		{
			return averageVelocity;
		}

		public void setAverageVelocity(int averageVelocity)
		{
			this.averageVelocity = averageVelocity;
		}

		/// <summary>
		/// Averages outside 0..220 score 0. Inside that span the score falls linearly with distance
		/// from the nearer limit. For example, with a minimum of 100 an average of 80 gives 1 -
		/// 20/100 = 0.8.
		/// </summary>
		public float getVelocityRatio(GuideLine guideLine)
		{
			if (averageVelocity < 0 || averageVelocity > 220)
			{
				return 0;
			}
			else if (averageVelocity < guideLine.CompVelocityMin)
			{
				return 1f - (float)(guideLine.CompVelocityMin - averageVelocity) / guideLine.CompVelocityMin;
			}
			else if (averageVelocity > guideLine.CompVelocityMax)
			{
				return 1f - (float)(averageVelocity - guideLine.CompVelocityMax) / guideLine.CompVelocityMax;
			}
			else
				return 1f;
		}

		public float getVelocityAccuracy(GuideLine guideLine)
		{
			return getVelocityRatio(guideLine) * 100f;
		}
		
		/// <summary>
		/// Recounts from scratch each call. An entry is normal when it is at most
		/// guideLine.HandsOffTime times 20, the same threshold getHandsOffTimeRatio uses. With
		/// HandsOffTime 10 the cut-off is 200.
		/// </summary>
		public void EvaluateHandsOffTime(GuideLine guideLine)
		{
			normalHandsOffTime = 0;
			excessivHandsOffTime = 0;
			for (int i = 0; i < HandsOffTimeList.Count; i++)
			{
				if (HandsOffTimeList[i] <= guideLine.HandsOffTime*2*10)
				{
					normalHandsOffTime++;
				}
				else
				{
					excessivHandsOffTime++;
				}
			}
		}

		public String getHandsOffTime()
		{
			timeInfo.setTime(handsOffTime);
			return timeInfo.getTime();
		}

		public void setHandsOffTime(long handsOffTime)
		{
			this.handsOffTime = handsOffTime;
		}
		public long getTotalHandsOffTime()
		{
			long SumHandsOffTime = 0;
			for (int i = 0; i < HandsOffTimeList.Count; i++)
			{
				SumHandsOffTime +=HandsOffTimeList[i];
			}
			return SumHandsOffTime;
		}
		
		public String getTotalHandsOffTimeMilliSecond()
		{
			timeInfo.setTime(getTotalHandsOffTime());
			return String.Format("{0:F1}", timeInfo.MilliSecond());
		}
		/// <summary>
		/// The denominator is compression time plus hands-off time. The first argument is already a
		/// formatted string, so its F1 specifier has no effect. When both totals are zero, only
		/// "0.0 %" is returned.
		/// </summary>
		public String getTotalHandsOffTimeRatio()
		{
			long totalTime = getTotalChestCompressionFraction()+ getTotalHandsOffTime();
			if (totalTime != 0)
				return String.Format("{0:F1} % ({1:F1} / {2:F1} {3})", getTotalHandsOffTime()* 100.0f / totalTime, getTotalHandsOffTimeMilliSecond() , new TimeInfo(totalTime).MilliSecond(), ResourceLib.unit_sec);
			else
				return String.Format("{0:F1} %", 0);
		}
		public long getTotalChestCompressionFraction()
		{
			long SumChestCompressionFraction = 0;
			for (int i = 0; i < ChestCompressionFractionList.Count; i++)
			{
				SumChestCompressionFraction +=ChestCompressionFractionList[i];
			}
			return SumChestCompressionFraction;
		}
		
		public String getTotalChestCompressionFractionMilliSecond()
		{
			timeInfo.setTime(getTotalChestCompressionFraction());
			return String.Format("{0:F1}", timeInfo.MilliSecond());
		}
		
		/// <summary>
		/// Mirrors getTotalHandsOffTimeRatio with compression time as the numerator, so the two
		/// percentages sum to 100.
		/// </summary>
		public String getChestCompressionFractionRatio()
		{
			long totalTime = getTotalChestCompressionFraction()+ getTotalHandsOffTime();
			if (totalTime != 0)
				return String.Format("{0:F1} % ({1:F1} / {2:F1} {3})", getTotalChestCompressionFraction()* 100.0f / totalTime, getTotalChestCompressionFractionMilliSecond(), new TimeInfo(totalTime).MilliSecond(), ResourceLib.unit_sec);
			else
				return String.Format("{0:F1} %", 0);
		}
		
		/// <summary>
		/// The average uses long integer division, so the remainder is dropped before formatting.
		/// </summary>
		public String getAverageHandsOffTime()
		{
			if (HandsOffTimeList.Count != 0)
				timeInfo.setTime(getTotalHandsOffTime() / HandsOffTimeList.Count);
			else
				timeInfo.setTime(0);
			return timeInfo.getTime();
		}
		
		public String getAverageHandsOffTimeMilliSecond()
		{
			if (HandsOffTimeList.Count != 0)
				timeInfo.setTime(getTotalHandsOffTime() / HandsOffTimeList.Count);
			else
				timeInfo.setTime(0);
			return String.Format("{0:F1}", timeInfo.MilliSecond());
		}

		/// <summary>
		/// Share of intervals within the normal threshold. An empty list scores a full 1 rather
		/// than 0.
		/// </summary>
		public float getHandsOffTimeRatio(GuideLine guideLine)
		{
			float count = 0;
			if (HandsOffTimeList.Count != 0)
			{
				for (int i = 0; i < HandsOffTimeList.Count; i++)
				{
					if (HandsOffTimeList[i] <= guideLine.HandsOffTime * 2 * 10)
					{
						count++;
					}
				}
				return count/HandsOffTimeList.Count;
			}
			else
				return 1;
		}
		
		public float getHandsOffTimeAccuracy(GuideLine guideLine)
		{
			return getHandsOffTimeRatio(guideLine) * 100f;
		}
		
		/// <summary>
		/// Resets every tally, list and scalar except maxDepth, which keeps its last value.
		/// </summary>
		public void clear()
		{
			for (int i = 0; i < depthTable.Length; i++)
			{
				depthTable[i] = 0;
			}
			for (int i = 0; i < positionTable.Length; i++)
			{
				positionTable[i] = 0;
			}
			for (int i = 0; i < releaseTable.Length; i++)
			{
				releaseTable[i] = 0;
			}
			count = 0;
			position = 0;
			sumDepth = 0;
			averageDepth = 0;
			velocity = 0;
			averageVelocity = 0;
			ChestCompressionFractionList.Clear();
			HandsOffTimeList.Clear();
			handsOffTime = 0;
			normalHandsOffTime = 0;
			excessivHandsOffTime = 0;
			accurateCount = 0;
			positionVisible = false;
		}
	}
}
