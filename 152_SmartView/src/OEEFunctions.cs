/*
 * Turns production counts into percentages for quality, availability and performance, then
 * combines three such percentages into one OEE figure. Each count method returns 0 when its
 * divisor is zero or negative.
 */
namespace SmartView
{
    public static class OEEFunctions
    {
        public static float CalculateQuality(int good, int waste)
        {
            return good + waste > 0 ? (float)good / ((float)good + (float)waste) * 100f : 0f;
        }

        public static float CalculateAvailability(int prodTime, int availTime)
        {
            return availTime > 0 ? (float)prodTime / (float)availTime * 100f : 0f;
        }

        public static float CalculatePerformance(int good, int waste, int expected)
        {
            // Good plus waste above expected gives more than 100.
            return expected > 0
                ? ((float)good + (float)waste) / (float)expected * 100f
                : 0f;
        }

        public static float CalculateOEE(float availability, float performance, float quality)
        {
            // Example: 90, 80 and 95 give 0.9 × 0.8 × 0.95 × 100 = 68.4.
            return availability / 100f * (performance / 100f) * (quality / 100f) * 100f;
        }
    }
}
