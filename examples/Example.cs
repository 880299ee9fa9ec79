/*
 * Prints each insight from every provider that GetProviders returns, for the user id given as the
 * first argument, as category, name and location; ExampleProvider supplies one such provider.
 */
#:project ../src/InsightsPublisher.csproj
using Dynamicweb.InsightsPublisher;

var userId = int.Parse(args[0]);
foreach (var provider in InsightsProviderBase.GetProviders())
    foreach (var category in provider.GetInsights(userId))
        foreach (var insight in category.Insights)
            Console.WriteLine($"{category.Name}: {insight.Name} {insight.Location}");

class ExampleProvider : InsightsProviderBase
{
    public override IEnumerable<InsightsCategory> GetInsights(int userId)
    {
        var category = new InsightsCategory { Name = "Orders" };
        // For user 7 the location becomes /orders/7.
        category.Insights.Add(new Insight { Name = "Open", Location = "/orders/" + userId });
        return new[] { category };
    }
}
