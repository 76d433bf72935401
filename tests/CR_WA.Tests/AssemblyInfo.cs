using Xunit;

// The program keeps its settings, loggers and device state in statics; tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
