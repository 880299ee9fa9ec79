/*
 * Groups insights under a category id and name, starting with an empty list.
 */
using System.Collections.Generic;

namespace Dynamicweb.InsightsPublisher
{
    public class InsightsCategory
    {
        public InsightsCategory()
        {
            Insights = new List<Insight>();
        }

        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Callers can add to this collection but cannot replace it from outside the class.
        /// </summary>
        public ICollection<Insight> Insights { get; private set; }
    }
}
