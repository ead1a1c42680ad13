using Xunit;

namespace Torrimex.Navsuite.SetupProperties.Tests
{
	/// <summary>
	/// GlobalProperties, the data cache and the mediator are process-wide, so their tests run one
	/// after another, after the store is written.
	/// </summary>
	[CollectionDefinition("GlobalProperties")]
	public class GlobalPropertiesCollection : ICollectionFixture<StoreFixture>
	{
	}
}
