// Mono's WinForms crashes when tests touch it from parallel collections.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
