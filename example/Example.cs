/*
 * Wraps three stack-allocated layer records, sets NoImport on each layer whose index appears among
 * the command-line arguments, and prints change notifications and the native field.
 */
#:project ../src

//=============================================================================
//  Example
//=============================================================================

unsafe
{
	FGizmoImportLayer* layers = stackalloc FGizmoImportLayer[3];
	for( int i = 0; i < 3; i++ )
	{
		MGizmoImportLayerWrapper wrapper = new MGizmoImportLayerWrapper( i, &layers[i] );
		wrapper.PropertyChanged += ( sender, e ) => Console.WriteLine( e.PropertyName );
		// Running with arguments 0 2 marks layers 0 and 2 only.
		wrapper.NoImport = Array.IndexOf( args, i.ToString() ) >= 0;
		Console.WriteLine( $"layer {i}: NoImport={wrapper.NoImport}, bNoImport={layers[i].bNoImport}" );
	}
}
