// The host drives its object model from one thread, and so do the tests that play it: the
// stand-in's one store, NativeHeap, is not shared between threads.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
