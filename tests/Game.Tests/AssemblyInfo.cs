using Xunit;

// The Unity stand-in's frame driver and the game's managers are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
