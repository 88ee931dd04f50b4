/*
 * Mutable record of one Revit element's placement data: its id, insertion point, host element,
 * facing and hand orientation vectors and a rotation value, set through either constructor or the
 * setters.
 */
using Autodesk.Revit.DB;


namespace DorreTro.Revit.Extentions.Forms
{
	public class SelectedElementsInfo
	{
		#region FIELDS

		private ElementId _id;
		private XYZ _insertionPoint;
		private Element _host;
		private XYZ _facingOrientation;
		private XYZ _handOrientation;
		private double _rotation;

		#endregion

		#region PROPERTIES

		public XYZ HandOrientation
		{
			get { return _handOrientation; }
			set { _handOrientation = value; }
		}

		public XYZ FacingOrientation
		{
			get { return _facingOrientation; }
			set { _facingOrientation = value; }
		}

		public double Rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}

		public Element Host
		{
			get { return _host; }
			set { _host = value; }
		}

		#endregion


		#region CONSTRUCTION

		/// <summary>
		/// This overload leaves both orientation vectors null and rotation at 0, so callers reading
		/// those properties must allow for unset values.
		/// </summary>
		public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
		{
			_id = id;
			_insertionPoint = insertionPoint;
			_host = host;
		}

		/// <summary>
		/// The arguments map one to one onto the fields; facing comes before rotation, and hand
		/// orientation comes last.
		/// </summary>
		public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
		{
			_id = id;
			_insertionPoint = insertionPoint;
			_host = host;
			_facingOrientation = facing;
			_rotation = rotation;
			_handOrientation = handOrientation;
		}

		#endregion

		public XYZ InsertionPoint
		{
			get => _insertionPoint;
			set => _insertionPoint = value;
		}

		public ElementId Id
		{
			get => _id;
			set => _id = value;
		}
	}
}
