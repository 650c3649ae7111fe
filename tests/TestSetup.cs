using Xunit;

// The tests share static state (VipClass.MyInfo, the queue counters, the UI thread): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
