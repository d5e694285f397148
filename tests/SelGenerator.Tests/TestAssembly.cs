using Xunit;

// Settings.SelGeneratorSpecification and Settings.Instance are process-wide, and Mono's WinForms
// wants one UI thread at a time, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
