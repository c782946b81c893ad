/*
 * Checks that the wrapper reads a nonzero bNoImport as true, writes 0 or 1 back to the record, and
 * raises one NoImport notification with itself as sender.
 */
using Xunit;

//=============================================================================
//  WrapperTests
//=============================================================================

public class WrapperTests
{
	[Fact]
	public unsafe void TicksNoImportAndNotifies()
	{
		// Using 5 rather than 1 checks that any nonzero value counts as set.
		FGizmoImportLayer layer = new FGizmoImportLayer { bNoImport = 5 };
		MGizmoImportLayerWrapper wrapper = new MGizmoImportLayerWrapper( 3, &layer );
		Assert.True( wrapper.NoImport );
		Assert.Equal( 3, wrapper.Index );
		wrapper.NoImport = false;
		Assert.Equal( 0, layer.bNoImport );
		// Subscribing after the first write keeps any notification from it out of the count.
		int raised = 0;
		wrapper.PropertyChanged += ( sender, e ) =>
		{
			Assert.Same( wrapper, sender );
			Assert.Equal( "NoImport", e.PropertyName );
			raised++;
		};
		wrapper.NoImport = true;
		Assert.Equal( 1, layer.bNoImport );
		Assert.Equal( 1, raised );
	}
}
