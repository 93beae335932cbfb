/*
 * Carries the BIM property object to be shown in a 3D view.
 */
using System;

using DordeTor.Bim;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
	public class ViewIn3dEventArgs : EventArgs
	{
		public ViewIn3dEventArgs(PropertyDbObject bimObject)
		{
			BimObject = bimObject;
		}

		public PropertyDbObject BimObject { get; }
	}
}
