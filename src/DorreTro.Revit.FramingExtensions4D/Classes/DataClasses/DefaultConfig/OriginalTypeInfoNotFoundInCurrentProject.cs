using DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// This class helps you find if a certain type from a Configuration file was found in the current Active project or not.
    /// </summary>
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        /// <summary>
        /// Type name found in config
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Type Family name found in Config
        /// </summary>
        public string TypeFamilyName { get; }

        /// <summary>
        /// Type UID found in config
        /// </summary>
        public string TypeUID { get; set; }

        /// <summary>
        /// Type's width found in config
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Type's depth found in config
        /// </summary>
        public double Depth { get; set; }

        /// <summary>
        /// Constructor usually used by Default config
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            // TypeFamilyName has no setter, so a constructor is the only place it can be assigned;
            // later changes must build a new instance.
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Constructor usually used by Selected or other configs
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Constructor usually used by Selected or other configs
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            // Note the argument order here is family first, then name, unlike the property order;
            // swapping them at a call site compiles but breaks matching.
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Compare original found type against a CommonTypeInfo
        /// </summary>
        /// <param name="commonTypeInfo">Any known serialized type input into CommonTypeInfo</param>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // Width and Depth are left out of the match, so a stored type whose size differs but
            // whose family, name and UID agree still counts as equal. A null argument gives false
            // instead of throwing.
            return commonTypeInfo != null 
                && (commonTypeInfo.TypeName == TypeName 
                    && commonTypeInfo.TypeFamilyName == TypeFamilyName 
                    && commonTypeInfo.TypeUID == TypeUID);
        }

        /// <summary>
        /// Compare original found type against a SerializedType
        /// </summary>
        /// <param name="commonTypeInfo">Any known serialized type</param>
        /// <returns>True if it's the same types</returns>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            // Uses the same rule as the CommonTypeInfoBase overload: only name, family name and
            // UID are compared, with ordinal string equality, so case differences make the types
            // unequal. The "is null" test ignores any overloaded == operator on SerializedType.
            return !(commonTypeInfo is null) 
                && (commonTypeInfo.TypeName == TypeName 
                    && commonTypeInfo.TypeFamilyName == TypeFamilyName 
                    && commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
