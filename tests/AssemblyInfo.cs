using Xunit;

// Windows Forms under Mono shares one display connection: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
