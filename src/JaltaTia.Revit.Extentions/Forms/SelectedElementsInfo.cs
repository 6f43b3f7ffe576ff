using Autodesk.Revit.DB;

namespace JaltaTia.Revit.Extentions.Forms
{
    /// <summary>
    /// Represents the information of a selected element.
    /// </summary>
    public class SelectedElementsInfo
    {
        private ElementId _id; // Stores the ID of the selected element.
        private XYZ _insertionPoint; // Stores the insertion point of the selected element.
        private Element _host; // Stores the host element of the selected element.
        private XYZ _facingOrientation; // Stores the facing orientation of the selected element.
        private XYZ _handOrientation; // Stores the hand orientation of the selected element.
        /// <summary>
        /// No unit conversion happens in this class, so Rotation carries whatever angle unit the
        /// caller supplied.
        /// </summary>
        private double _rotation; // Stores the rotation angle of the selected element.

        /// <summary>
        /// None of the setters validate, so null or inconsistent values are accepted and handed on
        /// unchanged to whatever reads them.
        /// </summary>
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

        /// <summary>
        /// This holds the host Element object itself rather than its ElementId, so it refers to
        /// whatever element was passed in at creation or last assignment.
        /// </summary>
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Initializes a new instance of the SelectedElementsInfo class.
        /// </summary>
        /// <param name="id">The ID of the selected element.</param>
        /// <param name="insertionPoint">The insertion point of the selected element.</param>
        /// <param name="host">The host element of the selected element.</param>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            // This constructor sets only the id, point and host, so FacingOrientation and
            // HandOrientation stay null and Rotation stays 0 until assigned; callers restoring an
            // element must check for that before using them.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Initializes a new instance of the SelectedElementsInfo class.
        /// </summary>
        /// <param name="id">The ID of the selected element.</param>
        /// <param name="insertionPoint">The insertion point of the selected element.</param>
        /// <param name="host">The host element of the selected element.</param>
        /// <param name="facing">The facing orientation of the selected element.</param>
        /// <param name="rotation">The rotation angle of the selected element.</param>
        /// <param name="handOrientation">The hand orientation of the selected element.</param>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            // Both orientation vectors are kept exactly as passed; nothing here normalizes them or
            // checks that they are perpendicular.
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        /// <summary>
        /// Gets or sets the insertion point of the selected element.
        /// </summary>
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the selected element.
        /// </summary>
        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
