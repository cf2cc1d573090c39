/*
 * Mirrors XmlPersistence for IXmlNodeFormatter objects, with a decimal scale threaded through
 * every load. Each save method creates a container element named destroot, calls ClearNode on each
 * object's element or on the container itself, then appends the container to root. Each load
 * method locates root[destroot], instantiates objects through Activator.CreateInstance and passes
 * each child element with the caller's scale to ApplyAmount. The typed pair stores each runtime
 * type in a "class" attribute, so SaveScaledTypedItemList output is read back by
 * LoadScaledTypedList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Storage
{
    public static class XmlScaledPersistence<ObjType> where ObjType : IXmlNodeFormatter
    {

        public static void SaveScaledItem(XmlNode root, ObjType obj, string destroot)
        {
            // The container is created and appended even for a null obj, so LoadScaledItem later
            // finds the element and skips it only because objload is null.
            XmlNode newroot = XmlNodeHelper.CreateElement(root, destroot);
            if (obj != null)
                obj.ClearNode(newroot);

            root.AppendChild(newroot);
        }

        public static void SaveScaledItemList(XmlNode root, List<ObjType> objlist, string destroot, string nodetype)
        {
            // The container is filled before it is attached; a null list throws, and an empty list
            // leaves an empty container element.
            XmlNode currRoot = XmlNodeHelper.CreateElement(root, destroot);

            foreach (ObjType obj in objlist)
            {
                XmlNode currNode = XmlNodeHelper.CreateElement(currRoot, nodetype);
                obj.ClearNode(currNode);
                currRoot.AppendChild(currNode);
            }

            root.AppendChild(currRoot);
        }


        /// <summary>
        /// nome classe salvata in archivio XML
        /// </summary>
        /// <param name="root"></param>
        /// <param name="objlist"></param>
        /// <param name="destroot"></param>
        /// <param name="nodetype"></param>
        public static void SaveScaledTypedItemList(XmlNode root, List<ObjType> objlist, string destroot, string nodetype)
        {
            XmlNode currRoot = XmlNodeHelper.CreateElement(root, destroot);

            foreach (ObjType obj in objlist)
            {
                XmlNode currNode = XmlNodeHelper.CreateElement(currRoot, nodetype);
                // The attribute is written before ClearNode is called and holds the
                // assembly-qualified runtime type that LoadScaledTypedList resolves.
                XmlNodeHelper.WriteAttribute(currNode, "class", obj.GetType().AssemblyQualifiedName);
                obj.ClearNode(currNode);
                currRoot.AppendChild(currNode);
            }

            root.AppendChild(currRoot);
        }

        public static void SaveScaledList(XmlNode root, List<ObjType> objlist, string destroot)
        {
            XmlNode currRoot = XmlNodeHelper.CreateElement(root, destroot);

            foreach (ObjType obj in objlist)
            {
                // All objects share the container with no element each; the list loaders later
                // create one item per child node found there.
                obj.ClearNode(currRoot);
            }

            root.AppendChild(currRoot);
        }

        public static void LoadScaledItem(XmlNode root, Decimal scale, ObjType objload, string destroot)
        {
            // The scale is passed through unchanged; a missing element or a null objload means
            // nothing is applied.
            XmlNode newroot = root[destroot];
            if (newroot != null && objload != null)
                objload.ApplyAmount(newroot, scale);
        }

        public static void LoadScaledItem(XmlNode root, Decimal scale, ObjType objload)
        {
            // root is treated as the object's own node; a null objload with a non-null root
            // throws.
            if (root != null)
            {
                objload.ApplyAmount(root, scale);
            }
        }

        /// <summary>
        /// Returns objload when destroot is absent, otherwise a new TypeToUse given the element and
        /// scale. TypeToUse is unconstrained, so an incompatible type fails only at the cast.
        /// </summary>
        public static ObjType LoadScaledItem<TypeToUse>(XmlNode root, decimal scale, ObjType objload, string destroot)
        {
            ObjType newobjload = objload;
            XmlNode newroot = root[destroot];
            if (newroot != null)
            {
                newobjload = (ObjType)Activator.CreateInstance(typeof(TypeToUse));
                newobjload.ApplyAmount(newroot, scale);
            }
            return newobjload;
        }

        public static ObjType LoadScaledNestedItem<TypeToUse>(XmlNode root, decimal scale, ObjType objload, string destroot)
        {
            ObjType newobjload = objload;
            XmlNode newroot = root[destroot];
            if (newroot != null)
            {
                newobjload = (ObjType)Activator.CreateInstance(typeof(TypeToUse));
                // The data is read from the first child of destroot, not from destroot itself;
                // with no children, null is passed to ApplyAmount.
                newobjload.ApplyAmount(newroot.FirstChild, scale);
            }
            return newobjload;
        }

        public static void LoadScaledList(XmlNode root, decimal scale, List<ObjType> objlist, string destroot)
        {
            XmlNode newroot = root[destroot];
            // A missing destroot passes null, which leaves the list cleared and empty.
            LoadScaledListContents(newroot, scale, objlist);
        }

        public static void LoadScaledListContents(XmlNode root, decimal scale, List<ObjType> objlist)
        {
            // Clearing first means earlier items never survive a reload.
            objlist.Clear();
            if (root != null)
            {
                // Each child node, whatever its node type, becomes one item, and all items receive
                // the same scale.
                IEnumerator iter = root.ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    // ObjType needs a public parameterless constructor here.
                    ObjType obj = (ObjType)Activator.CreateInstance(typeof(ObjType));
                    obj.ApplyAmount(element, scale);
                    objlist.Add(obj);
                }
            }
        }

        public static void LoadScaledTypedList(XmlNode root, decimal scale, List<ObjType> objlist, string destroot)
        {
            objlist.Clear();
            if (root[destroot] != null)
            {
                IEnumerator iter = root[destroot].ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    // Without a usable "class" attribute the element is rebuilt as ObjType.
                    string className = XmlNodeHelper.ReadAttribute(element, "class", null);
                    Type typeToUse = null;
                    if (!String.IsNullOrEmpty(className))
                    {
                        // An unresolvable name yields null and silently falls back to ObjType,
                        // while a resolvable type outside ObjType's hierarchy raises
                        // InvalidCastException.
                        typeToUse = Type.GetType(className);
                        if (typeToUse != null && !typeof(ObjType).IsAssignableFrom(typeToUse))
                            throw new InvalidCastException("Type " + className + " is not compatible with " + typeof(ObjType).FullName);
                    }
                    ObjType obj = (ObjType)Activator.CreateInstance(typeToUse != null ? typeToUse : typeof(ObjType));
                    obj.ApplyAmount(element, scale);
                    objlist.Add(obj);
                }
            }
        }

        /// <summary>
        /// Any "class" attribute is ignored; every element becomes TypeToUse, which the constraint
        /// keeps assignable to ObjType.
        /// </summary>
        public static void LoadScaledList<TypeToUse>(XmlNode root, decimal scale, List<ObjType> objlist, string destroot) where TypeToUse : ObjType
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
                    obj.ApplyAmount(element, scale);
                    objlist.Add(obj);
                }
            }
        }

        public static void LoadScaledListWithArgs<TypeToUse>(XmlNode root, decimal scale, List<ObjType> objlist, string destroot, object[] parameters) where TypeToUse : ObjType
        {
            XmlNode currRoot = root[destroot];
            objlist.Clear();
            if (currRoot != null)
            {
                IEnumerator iter = currRoot.ChildNodes.GetEnumerator();
                while (iter.MoveNext())
                {
                    XmlNode element = (XmlNode)iter.Current;
                    // Each item's constructor receives the same parameters array and therefore the
                    // same argument objects.
                    TypeToUse obj = (TypeToUse)Activator.CreateInstance(typeof(TypeToUse), parameters);
                    obj.ApplyAmount(element, scale);
                    objlist.Add(obj);
                }
            }
        }

        /// <summary>
        /// A fresh list comes back on every call, and it is empty when destroot is missing.
        /// </summary>
        public static List<ObjType> ReadScaledList(XmlNode root, decimal scale, string destroot)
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
                    obj.ApplyAmount(element, scale);
                    objlist.Add(obj);
                }
            }

            return objlist;
        }
    }
}
