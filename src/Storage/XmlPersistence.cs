/*
 * Writes IXmlPersistable objects into child elements of an XML node and reads them back. Each save
 * method builds a container element named destroot through XmlNodeHelper.CreateElement, lets each
 * object write into it or into its own child, then appends the container to root. Each load method
 * finds that child with root[destroot], creates instances through Activator.CreateInstance and
 * calls Load on each child element. The typed pair records every object's runtime type in a
 * "class" attribute, so a list saved with SaveTypedItemList should be read back with LoadTypedList
 * to restore subclasses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Storage
{
    public static class XmlPersistence<ObjType> where ObjType : IXmlPersistable
    {
        public static void SaveItem(XmlNode root, ObjType obj, string destroot)
        {
            // The element is created and appended even when obj is null, so a later LoadItem still
            // finds an empty destroot node.
            XmlNode newroot = XmlNodeHelper.CreateElement(root, destroot);
            if (obj != null)
                obj.Save(newroot);

            root.AppendChild(newroot);
        }

        public static void SaveItemList(XmlNode root, List<ObjType> objlist, string destroot, string nodetype)
        {
            XmlNode currRoot = XmlNodeHelper.CreateElement(root, destroot);

            // A null list throws here; an empty list still produces an empty container element.
            foreach (ObjType obj in objlist)
            {
                XmlNode currNode = XmlNodeHelper.CreateElement(currRoot, nodetype);
                obj.Save(currNode);
                currRoot.AppendChild(currNode);
            }

            root.AppendChild(currRoot);
        }

        /// <summary>
        /// name of class saved in archive XML
        /// </summary>
        /// <param name="root"></param>
        /// <param name="objlist"></param>
        /// <param name="destroot"></param>
        /// <param name="nodetype"></param>
        public static void SaveTypedItemList(XmlNode root, List<ObjType> objlist, string destroot, string nodetype)
        {
            XmlNode currRoot = XmlNodeHelper.CreateElement(root, destroot);

            foreach (ObjType obj in objlist)
            {
                XmlNode currNode = XmlNodeHelper.CreateElement(currRoot, nodetype);
                // The assembly-qualified runtime type lets LoadTypedList rebuild a subclass rather
                // than ObjType itself.
                XmlNodeHelper.WriteAttribute(currNode, "class", obj.GetType().AssemblyQualifiedName);
                obj.Save(currNode);
                currRoot.AppendChild(currNode);
            }

            root.AppendChild(currRoot);
        }

        public static void SaveList(XmlNode root, List<ObjType> objlist, string destroot)
        {
            XmlNode currRoot = XmlNodeHelper.CreateElement(root, destroot);

            foreach (ObjType obj in objlist)
            {
                // Every object writes straight into the shared container with no element of its
                // own; LoadList later builds one item per child node, so this round-trips only
                // when each Save adds exactly one child.
                obj.Save(currRoot);
            }

            root.AppendChild(currRoot);
        }

        public static void LoadItem(XmlNode root, ObjType objload, string destroot)
        {
            // The XmlNode indexer returns the first child element with that name, or null; a
            // missing element leaves objload untouched.
            XmlNode newroot = root[destroot];
            if (newroot != null && objload != null)
                objload.Load(newroot);
        }

        /// <summary>
        /// root itself is the object's node here; objload must be non-null whenever root is
        /// non-null, or Load throws.
        /// </summary>
        public static void LoadItem(XmlNode root, ObjType objload)
        {
            if (root != null)
            {
                objload.Load(root);
            }
        }

        /// <summary>
        /// Returns objload unchanged when the element is missing; otherwise returns a fresh
        /// TypeToUse built with its parameterless constructor. TypeToUse has no constraint, so a
        /// type not castable to ObjType fails only at the cast below.
        /// </summary>
        public static ObjType LoadItem<TypeToUse>(XmlNode root, ObjType objload, string destroot)
        {
            ObjType newobjload = objload;
            XmlNode newroot = root[destroot];
            if (newroot != null)
            {
                newobjload = (ObjType)Activator.CreateInstance(typeof(TypeToUse));
                newobjload.Load(newroot);
            }
            return newobjload;
        }


        public static ObjType LoadNestedItem<TypeToUse>(XmlNode root, ObjType objload, string destroot)
        {
            ObjType newobjload = objload;
            XmlNode newroot = root[destroot];
            if (newroot != null)
            {
                newobjload = (ObjType)Activator.CreateInstance(typeof(TypeToUse));
                // The object's data sits one level deeper, inside the first child of destroot;
                // with no children FirstChild is null and that null reaches Load.
                newobjload.Load(newroot.FirstChild);
            }
            return newobjload;
        }

        public static void LoadList(XmlNode root, List<ObjType> objlist, string destroot)
        {
            XmlNode newroot = root[destroot];
            // A missing destroot passes null, which leaves objlist cleared and empty.
            LoadListContents(newroot, objlist);
        }


        public static void LoadListContents(XmlNode root, List<ObjType> objlist)
        {
            // Existing items are discarded first, so the list mirrors the XML exactly, including
            // ending empty.
            objlist.Clear();
            if (root != null)
            {
                // ChildNodes holds every child node, not only elements, and each one becomes a new
                // item.
                IEnumerator iter = root.ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    // ObjType must be a concrete type with a parameterless constructor, or
                    // CreateInstance throws.
                    ObjType obj = (ObjType)Activator.CreateInstance(typeof(ObjType));
                    obj.Load(element);
                    objlist.Add(obj);
                }
            }
        }

        public static void LoadTypedList(XmlNode root, List<ObjType> objlist, string destroot)
        {
            objlist.Clear();
            if (root[destroot] != null)
            {
                IEnumerator iter = root[destroot].ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    // A missing or empty "class" attribute leaves typeToUse null, so the element
                    // is rebuilt as ObjType.
                    string className = XmlNodeHelper.ReadAttribute(element, "class", null);
                    Type typeToUse = null;
                    if (!String.IsNullOrEmpty(className))
                    {
                        // Type.GetType returns null for a name it cannot resolve, which also falls
                        // back to ObjType. A resolved type that is not an ObjType throws: a
                        // subclass name yields that subclass, while an unrelated class name raises
                        // InvalidCastException.
                        typeToUse = Type.GetType(className);
                        if (typeToUse != null && !typeof(ObjType).IsAssignableFrom(typeToUse))
                            throw new InvalidCastException("Type " + className + " is not a " + typeof(ObjType).FullName);
                    }
                    ObjType obj = (ObjType)Activator.CreateInstance(typeToUse != null ? typeToUse : typeof(ObjType));
                    obj.Load(element);
                    objlist.Add(obj);
                }
            }
        }


        /// <summary>
        /// Every element becomes a TypeToUse regardless of any "class" attribute; the constraint
        /// guarantees the item fits in the list.
        /// </summary>
        public static void LoadList<TypeToUse>(XmlNode root, List<ObjType> objlist, string destroot) where TypeToUse : ObjType
        {
            XmlNode currRoot = root[destroot];
            objlist.Clear();
            if (currRoot != null)
            {
                IEnumerator iter = currRoot.ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    TypeToUse obj = (TypeToUse)Activator.CreateInstance(typeof(TypeToUse));
                    obj.Load(element);
                    objlist.Add(obj);
                }
            }
        }

        public static void LoadListWithArgs<TypeToUse>(XmlNode root, List<ObjType> objlist, string destroot, object[] parameters) where TypeToUse : ObjType
        {
            XmlNode currRoot = root[destroot];
            objlist.Clear();
            if (currRoot != null)
            {
                IEnumerator iter = currRoot.ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    // The same parameters array goes to each constructor call, so all items
                    // receive the same argument objects.
                    TypeToUse obj = (TypeToUse)Activator.CreateInstance(typeof(TypeToUse), parameters);
                    obj.Load(element);
                    objlist.Add(obj);
                }
            }
        }

        /// <summary>
        /// Always returns a new list, which is empty when the destroot element is missing.
        /// </summary>
        public static List<ObjType> ReadList(XmlNode root, string destroot)
        {
            List<ObjType> objlist = new List<ObjType>();
            XmlNode newroot = root[destroot];
            if (newroot != null)
            {
                IEnumerator iter = newroot.ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    ObjType obj = (ObjType)Activator.CreateInstance(typeof(ObjType));
                    obj.Load(element);
                    objlist.Add(obj);
                }
            }

            return objlist;
        }
    }
}
