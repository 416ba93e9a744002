using Xunit;

namespace BackEnd.Tests;

/// <summary>Every test shares database FSD, and some count rows: they run one at a time.</summary>
[CollectionDefinition("FSD", DisableParallelization = true)]
public class FsdCollection { }
