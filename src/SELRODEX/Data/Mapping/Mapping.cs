/*
 * Declares the output channels that pick a template in CongestionUtil.GenerateSummary, plus shared
 * string constants for map provider key names, the placeholder image and a Redis key prefix.
 */
namespace SELRODEX.Data.Mapping
{
    public enum FormattingType
    {
        SMS,
        EmailBody,
        EmailSubject,
        Widget,
        AppShort,
        AppMessage,
        AppSubject
    }

    public static class MappingConstants
    {
        //Provider specific
        public const string MapBoxId = "MapBoxId";
        public const string MapQuestKeyId = "MapQuestKey";
        public const string MapBoxSecretTokenId = "MapBoxSecretToken";

        //Default to use if no map is found
        public const string MapPlaceholder = "nomap.jpg";

        //Redis prefixes
        public const string RedisSegmentDetailedTrafficDataPrefix = "SegmentDetailedTraffic";
    }
}
