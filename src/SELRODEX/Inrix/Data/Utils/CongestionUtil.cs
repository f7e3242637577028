/*
 * Sorts a route into one of five congestion levels by dividing its ideal time by its current time,
 * using fixed cut-offs from high ratio to low.
 */
using SELRODEX.Inrix.Data.ClientData;

namespace SELRODEX.Inrix.Data.Utils
{
    public static class CongestionUtil
    {
        public static DrivingSegmentCongestion CalculateCongestion(int idealTimeMins, int currentTimeMins)
        {
            // The ratio falls as current time grows. With ideal 40 and current 50, the ratio is
            // 0.8, which passes 0.74 but not 0.85, so the result is Congested. A current time of 0
            // with a positive ideal gives infinity, and so NotCongested; 0 over 0 gives NaN, which
            // fails every test and gives ExtremelyCongested.
            var ratio = ((double) idealTimeMins)/currentTimeMins;
            if (ratio > .92)
            {
                return DrivingSegmentCongestion.NotCongested;
            }
            if (ratio > .85)
            {
                return DrivingSegmentCongestion.SlightlyCongested;
            }
            if (ratio > .74)
            {
                return DrivingSegmentCongestion.Congested;
            }
            if (ratio > .65)
            {
                return DrivingSegmentCongestion.VeryCongested;
            }

            return DrivingSegmentCongestion.ExtremelyCongested;
        }
    }
}
