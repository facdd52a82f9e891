using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// Windows Forms under Mono shares one display connection: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
// CameraProperty's windows leave Mono's message loop in a state where later modal boxes return at
// once: its tests run last.
[assembly: TestCollectionOrderer("Tests.CameraPropertyLast", "Tests")]

namespace Tests
{
    public class CameraPropertyLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains("CameraPropertyTests")).ThenBy(c => c.DisplayName);
        }
    }
}
