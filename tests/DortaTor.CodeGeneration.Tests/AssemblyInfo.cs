using Xunit;

// Mono on arm64 at times crashes in its own metadata loader when test classes reflect over the
// generated libraries side by side: the tests here run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
