using Xunit;

// libgdiplus under Mono draws fonts unsafely across threads: the window tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
