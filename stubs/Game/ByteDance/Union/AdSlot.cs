// Stand-in for ByteDance.Union.AdSlot (an ad request): the builder takes the request's settings;
// the stand-in's loader does not look at them.
namespace ByteDance.Union
{
    public sealed class AdSlot
    {
        public sealed class Builder
        {
            public Builder SetCodeId(string codeId) { return this; }
            public Builder SetSupportDeepLink(bool support) { return this; }
            public Builder SetImageAcceptedSize(int width, int height) { return this; }
            public Builder SetRewardName(string rewardName) { return this; }
            public Builder SetRewardAmount(int rewardAmount) { return this; }
            public Builder SetUserID(string userId) { return this; }
            public Builder SetMediaExtra(string mediaExtra) { return this; }
            public Builder SetOrientation(AdOrientation orientation) { return this; }

            public AdSlot Build()
            {
                return new AdSlot();
            }
        }
    }
}
