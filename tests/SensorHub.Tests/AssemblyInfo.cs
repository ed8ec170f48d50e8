using Xunit;

// The model lists and the bridge stand-in's registers are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
