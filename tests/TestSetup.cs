using Xunit;

// The program keeps its state in static fields (LORRATECStats, Language, FieldAttributes), so the
// tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
