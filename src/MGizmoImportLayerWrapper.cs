/*
 * Exposes one native gizmo import layer, reached through a raw pointer, with its position index.
 * The no-import flag is read and written directly in the layer's memory, and each write raises a
 * change notification carrying the property name.
 */
using System;
using System.ComponentModel;

//=============================================================================
//  MGizmoImportLayerWrapper
//=============================================================================

class MGizmoImportLayerWrapper : INotifyPropertyChanged
{
	/// <summary>
	/// Only the pointer is stored, so the layer must stay at that address while the wrapper is in
	/// use.
	/// </summary>
	public unsafe MGizmoImportLayerWrapper( int InIndex, FGizmoImportLayer* InLayer )
	{
		index = InIndex;
		layer = InLayer;
	}

	// NoImport
	public unsafe bool NoImport
	{
		// Any nonzero flag reads as true.
		get { return layer->bNoImport != 0; } 
		// Stored as an int flag, true writes 1.
		set { layer->bNoImport = value ? 1 : 0; OnPropertyChanged(this, new PropertyChangedEventArgs("NoImport")); }
	}

	// Index
	public int Index
	{
		get { return index; }
	}

	// INotifyPropertyChanged interface
	public virtual event PropertyChangedEventHandler PropertyChanged;
	protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		// Copying the delegate first means a handler removed between the null check and the call
		// cannot cause a null invocation.
		PropertyChangedEventHandler handler = PropertyChanged;
		if(handler != null)
		{
			handler(sender,e);
		}
	}

	// Implementation
	private int					index;
	private unsafe FGizmoImportLayer*	layer;
}
