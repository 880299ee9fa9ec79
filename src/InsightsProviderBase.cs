/*
 * Defines providers that return insight categories for a given user, and finds the registered
 * providers through the add-in manager.
 */
using System.Collections.Generic;
using Dynamicweb.Extensibility.AddIns;
using System.Linq;

namespace Dynamicweb.InsightsPublisher
{
    public abstract class InsightsProviderBase
    {
        public abstract IEnumerable<InsightsCategory> GetInsights(int userId);

        internal static IEnumerable<InsightsProviderBase> GetProviders()
        {
            try
            {
                // If this call throws, the caller gets an empty sequence instead of the exception.
                return AddInManager.CreateAddInInstances<InsightsProviderBase>();
            }
            catch
            {
                return Enumerable.Empty<InsightsProviderBase>();
            }
        }
    }
}
