/*
 * Removes named properties from a PropertyDescriptorCollection, with one static method per kind of
 * object plus one method that takes its list of names from the caller. Each method walks the input
 * in order and keeps every descriptor whose Name matches none of its excluded names. It then wraps
 * the survivors in a new collection, so the input collection is not modified and the kept
 * descriptors are the same instances. Matching is exact and case-sensitive, so a name that is
 * missing from a list, or spelled differently, stays visible. The methods share no state and can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.ComponentModel;
using PrireNex.Gui.UserObjects;
using PrireNex.Gui.Basis;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Common
{
	/// <summary>
	/// Every hidden-name list is written out inline in its own method, so adding or removing a name
	/// for one kind of object does not affect the others, even where two lists currently hold the
	/// same names.
	/// </summary>
	public class FilterAllProperties
	{
		/// <summary>
		/// Hides whatever names the caller passes. An empty itemList returns a copy holding all
		/// descriptors. A null itemList throws as soon as the first descriptor is checked, while an
		/// empty coll returns an empty collection without ever touching itemList.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterDynamic(PropertyDescriptorCollection coll, List<string> itemList)
		{
			List<PropertyDescriptor> temp= new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				// List.Contains uses default string equality, so "size" would not hide a property
				// named "Size"; the list is scanned once per descriptor.
				if (!itemList.Contains(pdesc.Name))
				{temp.Add(pdesc);}
			}

			// The new collection keeps the original order of the kept descriptors: for example,
			// Size, Text and FlipX filtered with itemList ["Text"] give Size and FlipX.
			return new PropertyDescriptorCollection(temp.ToArray());
		}


		/// <summary>
		/// Hides placement and scaling (NodeScale, PinPoint, PinPointOffset, Size), ports, shadow,
		/// visibility, z-order, line bridging and routing, text layout flags such as WrapText and
		/// NoClip, flipping, EditStyle and ReadOnly.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterBaseSymbolBase(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				// All comparisons must be true for the descriptor to be kept, so one matching name
				// is enough to drop it; the && chain stops evaluating at the first name that
				// matches.
				if (pdesc.Name != "NodeScale" &&
					   	pdesc.Name != "PinPoint" &&
					   	pdesc.Name != "PinPointOffset" &&
					   	pdesc.Name != "Size" &&
					   	pdesc.Name != "DrawPorts" &&
					   	pdesc.Name != "PrintPorts" &&
					   	pdesc.Name != "ShadowStyle" &&
					   	pdesc.Name != "Visible" &&
					   	pdesc.Name != "FullName" &&
					   	pdesc.Name != "MeasurementUnit" &&
					   	pdesc.Name != "ZOrder" &&
					   	pdesc.Name != "BridgeStyle" &&
					   	pdesc.Name != "LineBridgingEnabled"&&
						pdesc.Name != "LineRoutingEnabled" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "FitBlackBox" &&
						pdesc.Name != "LineLimit" &&
						pdesc.Name != "MeasureTrailingSpaces" &&
						pdesc.Name != "NoClip" &&
						pdesc.Name != "WrapText" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "FlipX" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "ReadOnly")
				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// Hides exactly the same names as DoFilterBaseSymbolBase, in the same order. The two lists
		/// are separate copies, so if both kinds of object should keep showing the same properties,
		/// a change to one must be repeated in the other.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterTextNode(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				if (pdesc.Name != "NodeScale" &&
					   	pdesc.Name != "PinPoint" &&
					   	pdesc.Name != "PinPointOffset" &&
					   	pdesc.Name != "Size" &&
					   	pdesc.Name != "DrawPorts" &&
					   	pdesc.Name != "PrintPorts" &&
					   	pdesc.Name != "ShadowStyle" &&
					   	pdesc.Name != "Visible" &&
					   	pdesc.Name != "FullName" &&
					   	pdesc.Name != "MeasurementUnit" &&
					   	pdesc.Name != "ZOrder" &&
					   	pdesc.Name != "BridgeStyle" &&
					   	pdesc.Name != "LineBridgingEnabled" &&
						pdesc.Name != "LineRoutingEnabled" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "FitBlackBox" &&
						pdesc.Name != "LineLimit" &&
						pdesc.Name != "MeasureTrailingSpaces" &&
						pdesc.Name != "NoClip" &&
						pdesc.Name != "WrapText" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "FlipX" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "ReadOnly")
				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// Unlike the two node filters above, this keeps ReadOnly and the text layout flags
		/// (FitBlackBox, LineLimit, MeasureTrailingSpaces, NoClip, WrapText) visible. Instead it
		/// hides the line geometry: head and tail end points, the heading values, Labels,
		/// LineSegments, MinPoints, MaxPoints and MoveConnectedSegments.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterLine(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				if (pdesc.Name != "NodeScale" &&
					   	pdesc.Name != "PinPoint" &&
					   	pdesc.Name != "PinPointOffset" &&
					   	pdesc.Name != "Size" &&
					   	pdesc.Name != "DrawPorts" &&
					   	pdesc.Name != "PrintPorts" &&
					   	pdesc.Name != "ShadowStyle" &&
					   	pdesc.Name != "Visible" &&
					   	pdesc.Name != "FullName" &&
					   	pdesc.Name != "MeasurementUnit" &&
					   	pdesc.Name != "ZOrder" &&
					   	pdesc.Name != "BridgeStyle" &&
					   	pdesc.Name != "LineBridgingEnabled" &&
						pdesc.Name != "LineRoutingEnabled" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "HeadEndPoint" &&
						pdesc.Name != "HeadingDistance" &&
						pdesc.Name != "HeadingHead" &&
						pdesc.Name != "HeadingTail" &&
						pdesc.Name != "Labels" &&
						pdesc.Name != "LineSegments" &&
						pdesc.Name != "MinPoints" &&
						pdesc.Name != "MaxPoints" &&
						pdesc.Name != "TailEndPoint" &&
						pdesc.Name != "FlipX" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "MoveConnectedSegments")
				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// The longest list in this class. It hides every name that DoFilterProcessSummery hides,
		/// plus document-level names such as Name, Layers, RenderingStyle, DocumentScale,
		/// DocumentSize, LogicalSize, HeaderFooterData, LineRouter, MinimumSize and SizeToContent.
		/// For example, an input of Size, Text and FlipX comes back as an empty collection, because
		/// all three are listed.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterModel(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				// Both MeasurementUnit and MeasurementUnits are listed because comparison is
				// exact, so each spelling needs its own entry to be hidden.
				if (pdesc.Name != "FlipX" &&
						pdesc.Name != "DrawPorts" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "PinPoint" &&
						pdesc.Name != "PinPointOffset" &&
						pdesc.Name != "PrintPorts" &&
						pdesc.Name != "EnableShading" &&
						pdesc.Name != "Visible" &&
						pdesc.Name != "ShadowStyle" &&
						pdesc.Name != "RenderingStyle" &&
						pdesc.Name != "Layers" &&
						pdesc.Name != "FullName" &&
						pdesc.Name != "MeasurementUnit" &&
						pdesc.Name != "ZOrder" &&
						pdesc.Name != "Text" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "IsShadowOn" &&
						pdesc.Name != "Labels" &&
						pdesc.Name != "MinPoints" &&
						pdesc.Name != "MaxPoints" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "ReadOnly" &&
						pdesc.Name != "NodeScale" &&
						pdesc.Name != "Size" &&	
						pdesc.Name != "HeaderFooterData" &&
						pdesc.Name != "BridgeStyle" &&
						pdesc.Name != "LineBridgeSize" &&
						pdesc.Name != "LineBridgingEnabled" &&
						pdesc.Name != "LineRoutingEnabled" &&
						pdesc.Name != "OptimizeLineBridging" &&
						pdesc.Name != "DocumentScale" &&
						pdesc.Name != "MeasurementUnits" &&
						pdesc.Name != "DocumentSize" &&
						pdesc.Name != "EnableSelectionListSubstitute" &&
						pdesc.Name != "LogicalSize" &&
						pdesc.Name != "Name" &&
						pdesc.Name != "BottomMargin" &&
						pdesc.Name != "LineRouter" &&
						pdesc.Name != "MinimumSize" &&
						pdesc.Name != "RightMargin" &&
						pdesc.Name != "SizeToContent" &&
						pdesc.Name != "HeadDecorator" &&
						pdesc.Name != "HeadEndPoint" &&
						pdesc.Name != "HeadingDistance" &&
						pdesc.Name != "HeadingHead" &&
						pdesc.Name != "HeadingTail" &&
						pdesc.Name != "LineSegments"&&
						pdesc.Name != "TailDecorator" &&
						pdesc.Name != "TailEndPoint" &&
						pdesc.Name != "BoundaryConstraintsEnabled" &&
						pdesc.Name != "RotationAngle" &&
						pdesc.Name != "DirectionRightToLeft" &&
						pdesc.Name != "DirectionVertical" &&
						pdesc.Name != "FitBlackBox" &&
						pdesc.Name != "LineLimit" &&
						pdesc.Name != "MeasureTrailingSpaces" &&
						pdesc.Name != "NoClip" &&
						pdesc.Name != "WrapText")
				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}


		/// <summary>
		/// Keeps Name, the margins, the document sizes and the other document-level properties that
		/// DoFilterModel hides. It still hides Text, ReadOnly, Size, RotationAngle, shadow and flip
		/// settings, and the line end, decorator and heading properties.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterProcessSummery(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				if (pdesc.Name != "FlipX" &&
						pdesc.Name != "DrawPorts" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "PinPoint" &&
						pdesc.Name != "PinPointOffset" &&
						pdesc.Name != "PrintPorts" &&
						pdesc.Name != "EnableShading" &&
						pdesc.Name != "Visible" &&
						pdesc.Name != "ShadowStyle" &&
						pdesc.Name != "FullName" &&
						pdesc.Name != "MeasurementUnit" &&
						pdesc.Name != "ZOrder" &&
						pdesc.Name != "Text" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "IsShadowOn" &&
						pdesc.Name != "Labels" &&
						pdesc.Name != "MinPoints" &&
						pdesc.Name != "MaxPoints" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "ReadOnly" &&
						pdesc.Name != "NodeScale" &&
						pdesc.Name != "Size" &&		
						pdesc.Name != "BridgeStyle" &&
						pdesc.Name != "LineBridgingEnabled" &&
						pdesc.Name != "LineRoutingEnabled" &&					
						pdesc.Name != "HeadDecorator" &&
						pdesc.Name != "HeadEndPoint" &&
						pdesc.Name != "HeadingDistance" &&
						pdesc.Name != "HeadingHead" &&
						pdesc.Name != "HeadingTail" &&
						pdesc.Name != "LineSegments" &&
						pdesc.Name != "TailDecorator" &&
						pdesc.Name != "TailEndPoint" &&
						pdesc.Name != "RotationAngle" &&
						pdesc.Name != "DirectionRightToLeft" &&
						pdesc.Name != "DirectionVertical" &&
						pdesc.Name != "FitBlackBox" &&
						pdesc.Name != "LineLimit" &&
						pdesc.Name != "MeasureTrailingSpaces" &&
						pdesc.Name != "NoClip" &&
						pdesc.Name != "WrapText")
				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// Hides the same names as DoFilterProcessSummery, in the same order, held as a separate
		/// copy that must be edited on its own.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterFlowDescriptor(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				if (pdesc.Name != "FlipX" &&
						pdesc.Name != "DrawPorts" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "PinPoint" &&
						pdesc.Name != "PinPointOffset" &&
						pdesc.Name != "PrintPorts" &&
						pdesc.Name != "EnableShading" &&
						pdesc.Name != "Visible" &&
						pdesc.Name != "ShadowStyle" &&
						pdesc.Name != "FullName" &&
						pdesc.Name != "MeasurementUnit" &&
						pdesc.Name != "ZOrder" &&
						pdesc.Name != "Text" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "IsShadowOn" &&
						pdesc.Name != "Labels" &&
						pdesc.Name != "MinPoints" &&
						pdesc.Name != "MaxPoints" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "ReadOnly" &&
						pdesc.Name != "NodeScale" &&
						pdesc.Name != "Size" &&
						pdesc.Name != "BridgeStyle" &&
						pdesc.Name != "LineBridgingEnabled" &&
						pdesc.Name != "LineRoutingEnabled" &&
						pdesc.Name != "HeadDecorator" &&
						pdesc.Name != "HeadEndPoint" &&
						pdesc.Name != "HeadingDistance" &&
						pdesc.Name != "HeadingHead" &&
						pdesc.Name != "HeadingTail" &&
						pdesc.Name != "LineSegments" &&
						pdesc.Name != "TailDecorator" &&
						pdesc.Name != "TailEndPoint" &&
						pdesc.Name != "RotationAngle" &&
						pdesc.Name != "DirectionRightToLeft" &&
						pdesc.Name != "DirectionVertical" &&
						pdesc.Name != "FitBlackBox" &&
						pdesc.Name != "LineLimit" &&
						pdesc.Name != "MeasureTrailingSpaces" &&
						pdesc.Name != "NoClip" &&
						pdesc.Name != "WrapText")
				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// Compared with DoFilterProcessSummery, this also hides LineStyle but leaves Text,
		/// ReadOnly, DirectionRightToLeft, DirectionVertical and the text layout flags
		/// (FitBlackBox, LineLimit, MeasureTrailingSpaces, NoClip, WrapText) visible.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterLineConnector(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				if (pdesc.Name != "FlipX" &&
						pdesc.Name != "DrawPorts" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "PinPoint" &&
						pdesc.Name != "PinPointOffset" &&
						pdesc.Name != "PrintPorts" &&
						pdesc.Name != "EnableShading" &&
						pdesc.Name != "Visible" &&
						pdesc.Name != "ShadowStyle" &&
						pdesc.Name != "LineStyle" &&
						pdesc.Name != "FullName" &&
						pdesc.Name != "MeasurementUnit" &&
						pdesc.Name != "ZOrder" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "IsShadowOn" &&
						pdesc.Name != "Labels" &&
						pdesc.Name != "MinPoints" &&
						pdesc.Name != "MaxPoints" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "NodeScale" &&
						pdesc.Name != "Size" &&
						pdesc.Name != "BridgeStyle" &&
						pdesc.Name != "LineBridgingEnabled" &&
						pdesc.Name != "LineRoutingEnabled" &&
						pdesc.Name != "HeadDecorator" &&
						pdesc.Name != "HeadEndPoint" &&
						pdesc.Name != "HeadingDistance" &&
						pdesc.Name != "HeadingHead" &&
						pdesc.Name != "HeadingTail" &&
						pdesc.Name != "LineSegments" &&
						pdesc.Name != "TailDecorator" &&
						pdesc.Name != "TailEndPoint" &&
						pdesc.Name != "RotationAngle")

				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// Hides placement, ports, shadow, flip, point limits, Labels and hit-test names. It keeps
		/// Size, Text, ReadOnly, RotationAngle, line bridging and routing, and the head and tail
		/// properties visible.
		/// </summary>
		public static PropertyDescriptorCollection DoFilter(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				// For example, an input of Size, Text and FlipX gives Size and Text, since only
				// FlipX is in this list.
				if (pdesc.Name != "FlipX" &&
						pdesc.Name != "DrawPorts" &&
						pdesc.Name != "FlipY" &&
						pdesc.Name != "PinPoint" &&
						pdesc.Name != "PinPointOffset" &&
						pdesc.Name != "PrintPorts" &&
						pdesc.Name != "EnableShading" &&
						pdesc.Name != "Visible" &&
						pdesc.Name != "ShadowStyle" &&
						pdesc.Name != "FullName" &&
						pdesc.Name != "MeasurementUnit" &&
						pdesc.Name != "ZOrder" &&
						pdesc.Name != "Ports" &&
						pdesc.Name != "TreatAsObstacle" &&
						pdesc.Name != "CentralPort" &&
						pdesc.Name != "EnableCentralPort" &&
						pdesc.Name != "IsShadowOn" &&
						pdesc.Name != "Labels" &&
						pdesc.Name != "MinPoints" &&
						pdesc.Name != "MaxPoints" &&
						pdesc.Name != "GraphicsPath" &&
						pdesc.Name != "LineHitTestPadding" &&
						pdesc.Name != "InheritContainerMeasureUnits" &&
						pdesc.Name != "EditStyle" &&
						pdesc.Name != "NodeScale")
				{ temp.Add(pdesc); }
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// Uses names that the node filters do not: it hides MeasureUnit rather than
		/// MeasurementUnit, along with ID, Container, FullContainerName, PropertyBinding,
		/// UpdatePosition, AdjustRotateAngle and the sizing names. A descriptor named
		/// MeasurementUnit would therefore pass through.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterLabel(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp= new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				if (pdesc.Name != "PropertyBinding"   	
						&& pdesc.Name != "UpdatePosition"
						&& pdesc.Name != "MeasureUnit"
						&& pdesc.Name != "AdjustRotateAngle"
						&& pdesc.Name != "Size"
						&& pdesc.Name != "InheritContainerMeasureUnits"
						&& pdesc.Name != "ID" 
						&& pdesc.Name != "Container"
						&& pdesc.Name != "ReadOnly"
						&& pdesc.Name != "SizeToNode"
						&& pdesc.Name != "FullContainerName")
				{temp.Add(pdesc);}
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}

		/// <summary>
		/// Hides the pen detail properties (MiterLimit, LineJoin, EndCap and the four Dash names)
		/// together with MeasureUnit, InheritContainerMeasureUnits and FullContainerName; every
		/// other line style property is returned.
		/// </summary>
		public static PropertyDescriptorCollection DoFilterLineStyle(PropertyDescriptorCollection coll)
		{
			List<PropertyDescriptor> temp= new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pdesc in coll)
			{
				if (pdesc.Name != "MiterLimit"
					&& pdesc.Name != "LineJoin"
					&& pdesc.Name != "InheritContainerMeasureUnits"
					&& pdesc.Name != "EndCap"
					&& pdesc.Name != "DashStyle"
					&& pdesc.Name != "DashPattern"
					&& pdesc.Name != "DashOffset"
					&& pdesc.Name != "DashCap"
					&& pdesc.Name != "MeasureUnit"
					&& pdesc.Name != "FullContainerName")
				{temp.Add(pdesc);}
			}

			return new PropertyDescriptorCollection(temp.ToArray());
		}
	}
}
