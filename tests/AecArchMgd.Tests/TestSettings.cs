// The host's native store (NativeHeap) is single-threaded, as the host is: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
