using Xunit;

// The time-clock client logs to the console and the tests share one Global; run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
