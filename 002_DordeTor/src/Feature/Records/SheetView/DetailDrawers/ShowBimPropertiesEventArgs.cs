/*
 * Carries a BIM property object and the property category to show for it, both fixed at
 * construction.
 */
using System;

using DordeTor.Bim;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
	public class ShowBimPropertiesEventArgs : EventArgs
	{
		public ShowBimPropertiesEventArgs(PropertyDbObject bimObject, BimPropertyCategoryViewModel category)
		{
			BimObject = bimObject;
			Category = category;
		}

		public PropertyDbObject BimObject { get; }
		public BimPropertyCategoryViewModel Category { get; }
	}
}
