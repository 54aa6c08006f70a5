/*
 * BaseClass is the common root that gives entities an id, code, description, timestamps and an
 * active flag, all as protobuf members. Subclasses override Merge to copy their own fields and
 * then call base. BaseClassHelper is a lazily created singleton. Its constructor, run once through
 * Init, passes BaseClass, its assembly and its protobuf meta type to
 * SerializeTools.AddSubTypesToMetaType. It then hooks dynamic type-name formatting and prepares
 * the BaseClass serializer. Init has to run before the default model serializes these types, so
 * that registration and naming are in place.
 */
namespace JalneNia.CommonClasses
{    
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using pb = global::ProtoBuf;
    using System.Xml.Serialization;
	using System.Reflection;

    using SLib.IO;
    using SLib;
    using SLib.Logger;
    using SLib.ProtoTools;

    [pb::ProtoContract()]
    public class BaseClass : IIdCode, IComparable
    { 
        [pb::ProtoMember(1)]
        public long? Id { get; set; }
        
        [pb::ProtoMember(2)]
        public string Code { get; set; }
        
        [pb::ProtoMember(3)]
        public string Description { get; set; }
        
        [pb::ProtoMember(4)]
        public DateTime CreatedOn { get; set; }
        
        [pb::ProtoMember(5)]
        public DateTime UpdatedOn { get; set; }
        
        /// <summary>
        /// Defaults to true. IsRequired makes protobuf-net always write the value. Otherwise a
        /// false value, being the type default, would be omitted and come back as true after
        /// deserialization.
        /// </summary>
        private bool m_IsActive = true;
        [pb::ProtoMember(6, IsRequired=true)]
        public bool IsActive
        {
            get { return m_IsActive; }
            set { m_IsActive = value; }

        }

        /// <summary>
        /// OfType drops null entries and anything that is not a BaseClass, so the result can be
        /// shorter than the input.
        /// </summary>
        public static List<BaseClass> GetList(IList list)
        {
            return list.OfType<BaseClass>().ToList();
        }

        /// <summary>
        /// CreatedOn is not copied, so the target keeps its own creation time.
        /// </summary>
        public virtual void Merge(BaseClass actualObject)
        {
            this.Id = actualObject.Id;
            this.Code = actualObject.Code;
            this.Description = actualObject.Description;
            this.UpdatedOn = actualObject.UpdatedOn;
            this.IsActive = actualObject.IsActive;
        }

        /// <summary>
        /// Returns 0 for any argument, so every instance sorts as equal unless a subclass overrides
        /// this.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            return 0;
        }
    }

    public sealed class BaseClassHelper
    {
        /// <summary>
        /// The logger is keyed to this class through reflection on the running method's declaring
        /// type.
        /// </summary>
        private static readonly ILogWrapper m_Log = LogWrapperManager.GetLogWrapper(MethodBase.GetCurrentMethod().DeclaringType);

        private static BaseClassHelper m_Instance;
        /// <summary>
        /// Failures are logged and rethrown, and the finally block still prepares the serializer. A
        /// throw leaves m_Instance null, so a later Init call tries again.
        /// </summary>
        private BaseClassHelper()
        {
            try
            {
                m_Log.Debug("Creating BaseClassHelper...");
                Type type = typeof(BaseClass);
                SerializeTools.AddSubTypesToMetaType(type, type.Assembly, ProtoBuf.Meta.RuntimeTypeModel.Default[type]);
                ProtoBuf.Meta.RuntimeTypeModel.Default.DynamicTypeFormatting += Default_DynamicTypeFormatting;
            }
            catch (System.Reflection.ReflectionTypeLoadException excReflectionTypeLoad)
            {
                m_Log.LogTypeLoadException("BaseClassHelper", excReflectionTypeLoad);
                throw;
            }
            catch (Exception exc)
            {
                m_Log.Fatal("BaseClassHelper constructor", exc);
                throw;
            }
            finally
            {
                m_Log.Debug("Preparing Serializer ...");
                ProtoBuf.Serializer.PrepareSerializer<BaseClass>();
                m_Log.Debug("BaseClass Ready to use ...");
            }
        }

        private static readonly object locker = new object();
        /// <summary>
        /// The null check sits inside the lock, so concurrent callers construct at most one helper.
        /// Once m_Instance is set, later calls do nothing.
        /// </summary>
        public static void Init()
        {
            lock (locker)
            {
                if (m_Instance == null)
                {
                    m_Instance = new BaseClassHelper();
                }
            }
        }

        /// <summary>
        /// When writing, BaseClass-derived types are named by FullName without the assembly, and
        /// other types by AssemblyQualifiedName. When reading, the name is resolved with
        /// Type.GetType. For a name without an assembly, that call searches the calling assembly,
        /// which is the one holding BaseClass.
        /// </summary>
        private void Default_DynamicTypeFormatting(object sender, ProtoBuf.Meta.TypeFormatEventArgs args)
        {
            if (args.Type != null)
            {
                if (typeof(BaseClass).IsAssignableFrom(args.Type))
                {
                    args.FormattedName = args.Type.FullName;
                }
                else
                {
                    args.FormattedName = args.Type.AssemblyQualifiedName;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(args.FormattedName))
                {
                    args.Type = Type.GetType(args.FormattedName);
                }
            }
        }
    }
}
