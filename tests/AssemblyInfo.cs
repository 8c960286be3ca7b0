// The app keeps one database and one device per process, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
