/*
 * Checks provider discovery: while constructors succeed, GetProviders must yield exactly one
 * provider whose single category holds one insight at /orders/7; once TestProvider's constructor
 * throws, the same call must yield no providers.
 */
using System;
using System.Collections.Generic;
using Dynamicweb.InsightsPublisher;
using Xunit;

public class TestProvider : InsightsProviderBase
{
    public static bool Fail;

    public TestProvider()
    {
        if (Fail) throw new Exception();
    }

    public override IEnumerable<InsightsCategory> GetInsights(int userId)
    {
        var category = new InsightsCategory { Name = "Orders" };
        category.Insights.Add(new Insight { Name = "Open", Location = "/orders/" + userId });
        return new[] { category };
    }
}

public class InsightsProviderBaseTests
{
    [Fact]
    public void GetProvidersCreatesEachProviderOrYieldsNone()
    {
        var provider = Assert.Single(InsightsProviderBase.GetProviders());
        var insight = Assert.Single(Assert.Single(provider.GetInsights(7)).Insights);
        Assert.Equal("/orders/7", insight.Location);
        // Set only after the first checks, since the empty result is expected only when
        // construction throws.
        TestProvider.Fail = true;
        Assert.Empty(InsightsProviderBase.GetProviders());
    }
}
