/*
 * RFI error args. RelatedField is the foundation models' RfiAttribute, written in full because
 * both imported namespaces are in scope.
 */
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiErrorEventArgs : EventArgs
	{
		public RfiAtributeAction Action { get; set; }
		public RfiErrorType Error { get; set; }
		public DordeTor.Foundation.Models.RfiAttribute RelatedField { get; set; }
	}
}
