// The game keeps its services, loggers and the engine stand-in in static state, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
