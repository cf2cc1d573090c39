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
        public bool AddItem(T item) { Add(item); return true; }
        public T[] ArrayItems => ToArray();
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

        public bool AddItem(T item) => AddCore(item);
        /// <summary>Adds an object given as any primary (as returned by Clone) when it is of the collection's kind.</summary>
        public bool AddItem(vdPrimary p) => p is T t && AddCore(t);

        protected virtual bool AddCore(T item)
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
        internal void RawRemove(T item) => items.Remove(item);
        public bool FindItem(T item) => items.Contains(item);
        public bool SetUnRegisterDocument(vdDocument doc) { Owner = doc; return true; }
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
        public bool Add(vdFigure f) => AddCore(f);
        /// <summary>Marks every figure deleted.</summary>
        public void EraseAll() { foreach (var f in items) f.Deleted = true; }

        /// <summary>Moves the figure to the start (back, drawn first) or to the end (front) of the list.</summary>
        public bool ChangeOrder(vdFigure f, bool toBack)
        {
            if (!items.Remove(f)) return false;
            if (toBack) items.Insert(0, f); else items.Add(f);
            return true;
        }

        public Box GetBoundingBox(bool visibleOnly = true, bool ignoreDeleted = true)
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
        public enum AddItemCheck { None = 0, Nochecking = 0, types = 1, Checked = 2, GroupOwnerByAddAppropriately = 3 }

        public IListPosition ListPosition => this;
        protected override bool AddCore(vdFigure item) { if (item == null || items.Contains(item)) return false; items.Add(item); return true; }
        public bool AddItem(vdFigure item, bool checkExists, AddItemCheck check = AddItemCheck.None) => AddCore(item);
        public void ShowGrips(bool show) { foreach (var f in items) f.ShowGrips = show; }

        /// <summary>Fills the selection with the active layout's figures that match the filter's types (figure
        /// class names, any case) and layers; an empty list matches all.</summary>
        public void FilterSelect(vdFilterObject filter)
        {
            items.Clear();
            if (Owner == null) return;
            foreach (var f in Owner.ActiveLayOut.Entities)
                if (!f.Deleted && (filter.Types.Count == 0 || filter.Types.Exists(t => string.Equals(t, f.GetType().Name, StringComparison.OrdinalIgnoreCase)))
                    && (filter.Layers.Count == 0 || filter.Layers.Exists(l => string.Equals(l, f.Layer?.Name, StringComparison.OrdinalIgnoreCase))))
                    items.Add(f);
        }
        public override bool RemoveItem(object item) => item is vdFigure f && items.Remove(f);
    }

    public class vdSelections : vdNamedCollection<vdSelection>
    {
        public vdSelections() : base(s => s.Name) { }
        /// <summary>Returns the named selection, creating it empty when missing.</summary>
        public vdSelection Add(string name) { var s = FindName(name); if (s == null) { s = new vdSelection(name) { Owner = Owner }; RawAdd(s); } return s; }
    }

    public class vdLayers : vdNamedCollection<vdLayer>
    {
        public vdLayers() : base(l => l.Name) { }
        /// <summary>The named layer, created when missing.</summary>
        public vdLayer Add(string name)
        {
            var l = FindName(name); if (l != null) return l;
            l = new vdLayer { Name = name }; l.SetUnRegisterDocument(Owner); AddItem(l); return l;
        }
    }

    public class vdBlocks : vdNamedCollection<vdBlock>
    {
        public vdBlocks() : base(b => b.Name) { }
        public bool Add(vdBlock b) => AddItem(b);
        /// <summary>Reads a drawing file into a block named after the file (its model entities); an existing block
        /// of that name is returned as is unless replace is set.</summary>
        public vdBlock AddFromFile(string file, bool replace)
        {
            string name = System.IO.Path.GetFileNameWithoutExtension(file);
            var b = FindName(name);
            if (b != null && !replace) return b;
            var src = new vdDocument();
            if (!src.Open(file)) return null;
            if (b == null) { b = new vdBlock { Name = name }; b.SetUnRegisterDocument(Owner); AddItem(b); }
            b.Entities.Clear();
            foreach (vdBlock sb in src.Blocks) if (FindName(sb.Name) == null) AddItem((vdBlock)sb.Clone(Owner));
            foreach (vdLayer l in src.Layers) Owner?.Layers.Add(l.Name);
            foreach (var f in src.Model.Entities) b.Entities.RawAdd(Serialize.vdXml.CloneFigure(f, Owner));
            return b;
        }
    }

    public class vdLineTypes : vdNamedCollection<vdLineType>
    {
        public vdLineTypes() : base(l => l.Name) { }
        public vdLineType Solid => FindName("CONTINUOUS");
        public vdLineType DPIDash => FindName("DPIDASH");
        public vdLineType DPIDot => FindName("DPIDOT");
        public vdLineType DPIDashDot => FindName("DPIDASHDOT");
    }
    public class vdTextstyles : vdNamedCollection<vdTextstyle> { public vdTextstyles() : base(t => t.Name) { } }
    public class vdImages : vdNamedCollection<vdImageDef>
    {
        public vdImages() : base(i => i.Name) { }
        /// <summary>The image definition for the file, created when missing.</summary>
        public vdImageDef Add(string file)
        {
            string name = System.IO.Path.GetFileName(file);
            var d = FindName(name); if (d != null) return d;
            d = new vdImageDef { Name = name, FileName = file }; d.SetUnRegisterDocument(Owner); AddItem(d); return d;
        }
    }

    public class vdLayouts : vdNamedCollection<vdLayout> { public vdLayouts() : base(l => l.Name) { } }

    public class vdCurves : List<vdPrimaries.vdFigure>
    {
    }

    /// <summary>A list of names.</summary>
    public class StringArray : List<string>
    {
        public bool Contains(string value, bool ignoreCase) =>
            Exists(s => string.Equals(s, value, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }
}

namespace VectorDraw.Professional.vdObjects
{
    using VectorDraw.Generics;

    /// <summary>Criteria for vdSelection.FilterSelect.</summary>
    public class vdFilterObject
    {
        public vdArray<string> Types { get; } = new vdArray<string>();
        public vdArray<string> Layers { get; } = new vdArray<string>();
    }
}
