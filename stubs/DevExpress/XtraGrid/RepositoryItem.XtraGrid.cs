// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (grid part): an in-place editor of a grid
// cell takes the settings and the event handlers of the column's repository item.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        /// <summary>Copies this item's settings (collections by content) and public event handlers to another item.</summary>
        internal void CopyTo(RepositoryItem target)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = GetType(); t != null && typeof(RepositoryItem).IsAssignableFrom(t); t = t.BaseType)
            {
                if (!t.IsInstanceOfType(target)) continue;
                var events = t.GetEvents(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Select(e => e.Name).ToList();
                foreach (var f in t.GetFields(all))
                {
                    object v = f.GetValue(this), old = f.GetValue(target);
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) { if (events.Contains(f.Name)) f.SetValue(target, Delegate.Combine(old as Delegate, v as Delegate)); }
                    else if (old is IList to && v is IList from && !ReferenceEquals(to, from) && !to.IsReadOnly && !to.IsFixedSize) { to.Clear(); foreach (var x in from) to.Add(x); }
                    else if (!f.IsInitOnly || !(old is IList)) f.SetValue(target, v);
                }
            }
            target.OnPropertiesChanged();
        }
    }
}
