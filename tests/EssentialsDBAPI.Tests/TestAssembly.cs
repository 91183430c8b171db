using Xunit;

// The stand-in host is one application with one document model, driven from one thread as the host
// drives its API; the tests share it, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
