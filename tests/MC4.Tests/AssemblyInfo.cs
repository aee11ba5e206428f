using Xunit;

// The program keeps its services in static singletons (Messenger.Default, settings folder,
// data stores), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
