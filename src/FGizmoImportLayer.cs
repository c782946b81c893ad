//=============================================================================
//  FGizmoImportLayer
//=============================================================================

// The native record of one gizmo import layer.
struct FGizmoImportLayer
{
	public int bNoImport;
}
