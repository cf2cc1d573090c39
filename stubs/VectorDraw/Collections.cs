// Stand-in for VectorDraw collections (VectorDraw.Professional.vdCollections, VectorDraw.Generics):
// ordered lists of entities, selections, layers, blocks, line types, text styles, images and layouts.
using System;
using System.Collections;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Generics
{
    public interface IListPosition : IEnumerable
    {
        int Count { get; }
    }

    public class vdArray<T> : List<T>
    {
        public void AddItem(T item) => Add(item);
        public bool RemoveItem(T item) => Remove(item);
    }
}

namespace VectorDraw.Professional.vdCollections
{
    using VectorDraw.Generics;

    /// <summary>Base list of the stand-in's collections; reports additions to its document.</summary>
    public class vdCollection<T> : IEnumerable<T>, IListPosition where T : class
    {
        protected readonly List<T> items = new List<T>();
        internal vdDocument Owner;

        public int Count => items.Count;
        public T this[int i] { get => items[i]; set => items[i] = value; }
        public T Last => items.Count > 0 ? items[items.Count - 1] : null;
        public T First => items.Count > 0 ? items[0] : null;

        public virtual bool AddItem(T item)
        {
            if (item == null) return false;
            items.Add(item);
            Owner?.ItemAdded(this, item);
            return true;
        }
        public virtual bool RemoveItem(object item)
        {
            if (!(item is T t) || !items.Remove(t)) return false;
            Owner?.ItemRemoved(this, t, -1);
            return true;
        }
        public void InsertAt(int index, T item) { items.Insert(Math.Max(0, Math.Min(index, items.Count)), item); Owner?.ItemAdded(this, item); }
        public void RemoveAt(int index) => RemoveItem(items[index]);
        public void RemoveAll() => items.Clear();
        public void Clear() => items.Clear();
        public bool Contains(T item) => items.Contains(item);
        public int IndexOf(T item) => items.IndexOf(item);
        public List<T> ToList() => new List<T>(items);
        internal void RawAdd(T item) => items.Add(item);
        internal void RawInsert(int i, T item) => items.Insert(Math.Min(i, items.Count), item);

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>A collection of named objects, looked up by name case-insensitively.</summary>
    public class vdNamedCollection<T> : vdCollection<T> where T : class
    {
        readonly Func<T, string> name;
        public vdNamedCollection(Func<T, string> name) { this.name = name; }
        public T FindName(string n) { foreach (var i in items) if (string.Equals(name(i), n, StringComparison.OrdinalIgnoreCase)) return i; return null; }
    }

    public class vdEntities : vdCollection<vdFigure>
    {
        /// <summary>Moves the figure to the start (back, drawn first) or to the end (front) of the list.</summary>
        public bool ChangeOrder(vdFigure f, bool toBack)
        {
            if (!items.Remove(f)) return false;
            if (toBack) items.Insert(0, f); else items.Add(f);
            return true;
        }

        public Box GetBoundingBox(bool visibleOnly, bool ignoreDeleted)
        {
            var b = new Box();
            foreach (var f in items) if (!(ignoreDeleted && f.Deleted) && !(visibleOnly && f.Layer != null && f.Layer.Frozen)) b.AddBox(f.BoundingBox);
            return b;
        }
    }

    public class vdSelection : vdEntities
    {
        public string Name { get; set; }
        public vdSelection() { }
        public vdSelection(string name) { Name = name; }
        public IListPosition ListPosition => this;
        public override bool AddItem(vdFigure item) { if (item == null || items.Contains(item)) return false; items.Add(item); return true; }
        public override bool RemoveItem(object item) => item is vdFigure f && items.Remove(f);
    }

    public class vdSelections : vdNamedCollection<vdSelection>
    {
        public vdSelections() : base(s => s.Name) { }
        /// <summary>Returns the named selection, creating it empty when missing.</summary>
        public vdSelection Add(string name) { var s = FindName(name); if (s == null) { s = new vdSelection(name); RawAdd(s); } return s; }
    }

    public class vdLayers : vdNamedCollection<vdLayer> { public vdLayers() : base(l => l.Name) { } }
    public class vdBlocks : vdNamedCollection<vdBlock> { public vdBlocks() : base(b => b.Name) { } }
    public class vdLineTypes : vdNamedCollection<vdLineType> { public vdLineTypes() : base(l => l.Name) { } }
    public class vdTextstyles : vdNamedCollection<vdTextstyle> { public vdTextstyles() : base(t => t.Name) { } }
    public class vdImages : vdNamedCollection<vdImageDef> { public vdImages() : base(i => i.Name) { } }
    public class vdLayouts : vdNamedCollection<vdLayout> { public vdLayouts() : base(l => l.Name) { } }

    public class vdCurves : List<vdPrimaries.vdFigure>
    {
    }
}
