/*
 * Base entity that gets a fresh GUID string as its identity when constructed and orders itself by
 * that string. Its Attached event is raised on demand through Attach.
 */
using System;
using System.Xml.Serialization;

namespace Storage
{
    public class EntityBase : IIdentifiable, System.IComparable, INamed
    {
        protected string entityId = string.Empty;

        public EntityBase()
        {
            // This overwrites the empty-string initializer, so each new instance starts with its
            // own GUID-based Id; the setter can replace it later.
            this.entityId = System.Guid.NewGuid().ToString();
        }

        public string Id
        {
            get
            {
                return this.entityId;
            }
            set
            {
                this.entityId = value;
            }
        }

        /// <summary>
        /// Compares the Id strings with string.CompareTo. A null or non-EntityBase argument returns
        /// 0, so it counts as equal.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            int num = 0;
            if (obj is EntityBase)
            {
                num = this.Id.CompareTo(((EntityBase)obj).Id);
            }
            return num;
        }

        public event EventHandler<EmptyEventArgs> Attached;

        public event EventHandler<EmptyEventArgs> NameChanged;

        /// <summary>
        /// Raises Attached synchronously with e; with no subscribers nothing happens.
        /// </summary>
        public void Attach(EmptyEventArgs e)
        {
            if (this.Attached != null)
            {
                this.Attached(this, e);
            }
        }

        /// <summary>
        /// The label is always empty and assignments are discarded unless a derived class overrides
        /// it. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [XmlIgnore]
        public virtual string NameLabel
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }
    }
}
