using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("KMSRestApi.Tests.SystemWebLast", "KMSRestApi.Tests")]

namespace KMSRestApi.Tests
{
    /// <summary>
    /// Runs HomeTests last. Under Mono, the first use of System.Web's configuration outside a web
    /// host hides this assembly's App.config, and with it the KMS connection string.
    /// </summary>
    public class SystemWebLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.EndsWith(".HomeTests"));
        }
    }
}
