// Plain stand-in for Revit's API, Autodesk.Revit.DB: only the members that this project calls,
// so that the add-ins build and run outside Revit.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The id of an element: a number, which ToString gives.
    /// </summary>
    public class ElementId
    {
        private readonly long _value;

        public ElementId(long value)
        {
            _value = value;
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }

    public class Element
    {
        protected Element(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id) : base(id)
        {
        }
    }

    public class Dimension
    {
    }

    public class IndependentTag
    {
    }

    public class XYZ
    {
    }

    public class Plane
    {
    }

    public class Curve
    {
    }

    public class ElementSet
    {
    }

    /// <summary>
    /// A model. It keeps the names of the transactions committed on it, oldest first: its undo
    /// list.
    /// </summary>
    public class Document
    {
        internal readonly List<string> Committed = new List<string>();

        public IReadOnlyList<string> CommittedTransactions => Committed;
    }

    /// <summary>
    /// One named change to a document; committing it adds its name to the document's undo list.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private readonly string _name;
        private bool _started;

        public Transaction(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        public void Start()
        {
            _started = true;
        }

        public void Commit()
        {
            if (!_started)
            {
                throw new InvalidOperationException("The transaction has not been started.");
            }
            _document.Committed.Add(_name);
        }

        /// <summary>
        /// A transaction that was never committed leaves the document as it was.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
