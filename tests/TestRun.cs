using Xunit;

// The tests share process-wide state: environment variables, the working directory where the
// log collector writes its zips, and the windows of the one message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
