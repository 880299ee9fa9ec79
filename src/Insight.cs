/*
 * Holds one insight's name and location as settable text properties.
 */
namespace Dynamicweb.InsightsPublisher
{
    public class Insight
    {
        public string Name { get; set; }
        public string Location { get; set; }

        public Insight()
        {

        }
    }
}
