using Xunit;

// The forms under test share Mono's one X connection and the program's static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
