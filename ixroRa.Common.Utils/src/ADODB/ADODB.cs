/*
 * COM interop declarations for part of the ADO library: cursor, lock and save-format enumerations,
 * the Field and Fields interfaces, and the Recordset interface chain that ends in _Recordset.
 * ComImport and TypeIdentifier match each interface to its COM type by GUID, so it counts as
 * type-equivalent to other declarations with the same identity. In ADO, CursorLocation can be
 * changed only while a recordset is closed, so it is set before Open. Rows are then added with
 * AddNew and filled through Fields, persisted with Save, and released with Close.
 */
namespace ADODB
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0000052F-0000-0010-8000-00AA006D2EA4"), TypeIdentifier("B691E011-1797-432E-907A-4D8C69339129", "ADODB.CursorLocationEnum")]
    public enum CursorLocationEnum
    {
        adUseNone = 1,
        adUseServer = 2,
        adUseClient = 3,
        /// <summary>
        /// adUseClientBatch shares the value 3 with adUseClient, so the two are one setting, and
        /// converting 3 back to a name may give either.
        /// </summary>
        adUseClientBatch = 3
    }

    [Guid("0000051B-0000-0010-8000-00AA006D2EA4"), TypeIdentifier("B691E011-1797-432E-907A-4D8C69339129", "ADODB.CursorTypeEnum")]
    public enum CursorTypeEnum
    {
        /// <summary>
        /// -1 means no choice is made; Open uses it as the default CursorType, just as
        /// LockTypeEnum's -1 is its default LockType.
        /// </summary>
        adOpenUnspecified = -1,
        adOpenForwardOnly = 0,
        adOpenKeyset = 1,
        adOpenDynamic = 2,
        adOpenStatic = 3
    }

    [Guid("00001569-0000-0010-8000-00AA006D2EA4"), TypeIdentifier, DefaultMember("Value"), ComImport]
    public interface Field : Field20
    {
        /// <summary>
        /// DefaultMember and DispId 0 make Value the default member, so late-bound access to a
        /// field without a member name reads or writes its value, carried as a VARIANT.
        /// </summary>
        [DispId(0)]
        new object Value { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }
    }

    [Guid("0000154C-0000-0010-8000-00AA006D2EA4"), TypeIdentifier, DefaultMember("Value"), ComImport]
    public interface Field20 : _ADO
    {
        [DispId(0)]
        new object Value { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }
    }

    [Guid("00001564-0000-0010-8000-00AA006D2EA4"), TypeIdentifier, ComImport]
    public interface Fields : Fields20
    {
        /// <summary>
        /// Index is marshaled as a VARIANT, so any boxed value, such as a field name or an ordinal,
        /// can be passed.
        /// </summary>
        [DispId(0)]
        Field this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        /// <summary>
        /// Only Name and Type are required; DefinedSize defaults to 0 and Attrib to
        /// adFldUnspecified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Append([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] DataTypeEnum Type, [Optional, DefaultParameterValue(0), In] int DefinedSize, [Optional, In, DefaultParameterValue(FieldAttributeEnum.adFldUnspecified)] FieldAttributeEnum Attrib, [Optional, In, MarshalAs(UnmanagedType.Struct)] object FieldValue);
    }

    [Guid("0000051D-0000-0010-8000-00AA006D2EA4"), TypeIdentifier("B691E011-1797-432E-907A-4D8C69339129", "ADODB.LockTypeEnum")]
    public enum LockTypeEnum
    {
        /// <summary>
        /// No member has the value 0.
        /// </summary>
        adLockUnspecified = -1,
        adLockReadOnly = 1,
        adLockPessimistic = 2,
        adLockOptimistic = 3,
        adLockBatchOptimistic = 4
    }

    [Guid("00000548-0000-0010-8000-00AA006D2EA4"), TypeIdentifier("B691E011-1797-432E-907A-4D8C69339129", "ADODB.PersistFormatEnum")]
    public enum PersistFormatEnum
    {
        adPersistADTG = 0,
        adPersistXML = 1
    }

    [Guid("0000150E-0000-0010-8000-00AA006D2EA4"), DefaultMember("Fields"), TypeIdentifier, ComImport]
    public interface Recordset15 : _ADO
    {
        [DispId(0)]
        Fields Fields { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
    }

    [Guid("0000154F-0000-0010-8000-00AA006D2EA4"), DefaultMember("Fields"), TypeIdentifier, ComImport]
    public interface Recordset20 : Recordset15
    {
        /// <summary>
        /// Fields is redeclared with new at each level of the recordset chain, keeping DispId 0 and
        /// staying the default member throughout.
        /// </summary>
        [DispId(0)]
        new Fields Fields { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
    }

    [DefaultMember("Fields"), Guid("00001555-0000-0010-8000-00AA006D2EA4"), ComImport, TypeIdentifier]
    public interface Recordset21 : Recordset20
    {
        [DispId(0)]
        new Fields Fields { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
    }

    [Guid("00001556-0000-0010-8000-00AA006D2EA4"), ComImport, DefaultMember("Fields"), TypeIdentifier]
    public interface _Recordset : Recordset21
    {
        [DispId(0)]
        new Fields Fields { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        /// <summary>
        /// Both arguments are optional VARIANTs; when they are omitted, the new row gets its values
        /// afterwards through Fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f4)]
        void AddNew([In, Optional, MarshalAs(UnmanagedType.Struct)] object FieldList, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Values);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f6)]
        void Close();
        /// <summary>
        /// Source and ActiveConnection are optional VARIANTs; omitted cursor, lock and option
        /// arguments each pass -1, leaving the choice to the recordset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fe)]
        void Open([In, Optional, MarshalAs(UnmanagedType.Struct)] object Source, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ActiveConnection, [In] CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, [In] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, [In] int Options = -1);
        [DispId(0x41b)]
        CursorLocationEnum CursorLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41b)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41b)] set; }
        /// <summary>
        /// An omitted PersistFormat saves as ADTG, the value 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x421)]
        void Save([In, Optional, MarshalAs(UnmanagedType.Struct)] object Destination, [In] PersistFormatEnum PersistFormat = PersistFormatEnum.adPersistADTG);
    }
}
