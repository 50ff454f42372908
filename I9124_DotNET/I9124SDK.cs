/*
 * Declares the exported functions of the native library I9124_VCPP.dll as static extern methods,
 * so managed code can call them through platform invoke with no logic of its own in between. Each
 * call goes straight to the entry point named in its attribute and hands back that function's
 * UInt32 result unchanged. Most functions take a slot byte, cSlot, and many also a destination
 * MACID byte. Data comes back through Byte or UInt16 arrays marked [In, Out], and counts through
 * ref UInt16 parameters. The class holds no fields, so any state between calls lives in the native
 * library.
 */
using System;
using System.Runtime.InteropServices;

namespace I9124_DotNET
{
    /// <summary>
    /// Only static members are declared, so callers use the class without creating an instance.
    /// </summary>
    public class I9124SDK
    {
        /// <summary>
        /// TotalModules is passed by reference so the native call can write a count back.
        /// SlotNoList reaches the native side as a bare pointer with no length, so the caller must
        /// allocate it beforehand with room for every slot that may be reported.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_TotalI9124Module")]
        public static extern UInt32 I9124_TotalI9124Module(ref Byte TotalModules, [In, Out] Byte[] SlotNoList);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ActiveModule")]
        public static extern UInt32 I9124_ActiveModule(Byte cSlot);
        /// <summary>
        /// Default DllImport settings apply, so each call uses the platform's default calling
        /// convention, and the library is located and loaded when one of these methods is first
        /// called.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_CloseModule")]
        public static extern UInt32 I9124_CloseModule(Byte cSlot);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetDLLVersion")]
        public static extern UInt32 I9124_GetDLLVersion();
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetFirmwareVersion")]
        public static extern UInt32 I9124_GetFirmwareVersion(Byte cSlot);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ResetFirmware")]
        public static extern UInt32 I9124_ResetFirmware(Byte cSlot);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetMasterMACID")]
        public static extern UInt32 I9124_GetMasterMACID(Byte cSlot);
        /// <summary>
        /// MasterMACID here and BaudRate below are passed as single bytes, so only values 0 to 255
        /// can be expressed through these calls.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SetMasterMACID")]
        public static extern UInt32 I9124_SetMasterMACID(Byte cSlot, Byte MasterMACID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetBaudRate")]
        public static extern UInt32 I9124_GetBaudRate(Byte cSlot);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SetBaudRate")]
        public static extern UInt32 I9124_SetBaudRate(Byte cSlot, Byte BaudRate);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetMasterStatus")]
        public static extern UInt32 I9124_GetMasterStatus(Byte cSlot);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetSlaveStatus")]
        public static extern UInt32 I9124_GetSlaveStatus(Byte cSlot, Byte DesMACID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_StartDevice")]
        public static extern UInt32 I9124_StartDevice(Byte cSlot, Byte DesMACID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_StopDevice")]
        public static extern UInt32 I9124_StopDevice(Byte cSlot, Byte DesMACID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_StartAllDevice")]
        public static extern UInt32 I9124_StartAllDevice(Byte cSlot);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_StopAllDevice")]
        public static extern UInt32 I9124_StopAllDevice(Byte cSlot);
        /// <summary>
        /// Explicit_EPR is 16 bits wide. AddIOConnection below uses the same width for EPR and both
        /// device lengths, so each is limited to 0 to 65535.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_AddDevice")]
        public static extern UInt32 I9124_AddDevice(Byte cSlot, Byte DesMACID, UInt16 Explicit_EPR);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_RemoveDevice")]
        public static extern UInt32 I9124_RemoveDevice(Byte cSlot, Byte DesMACID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_AddIOConnection")]
        public static extern UInt32 I9124_AddIOConnection(Byte cSlot, Byte DesMACID, Byte ConType, UInt16 DeviceInputLen, UInt16 DeviceOutputLen, UInt16 EPR);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_RemoveIOConnection")]
        public static extern UInt32 I9124_RemoveIOConnection(Byte cSlot, Byte DesMACID, Byte ConType);
        /// <summary>
        /// This request has no buffer for a reply, so the attribute data can only come back through
        /// GetAttributeValue. IsGetAttributeOK takes just the slot and MACID and returns only a
        /// UInt32.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetAttribute")]
        public static extern UInt32 I9124_GetAttribute(Byte cSlot, Byte DesMACID, Byte ClassID, Byte InstanceID, Byte AttributeID);
        /// <summary>
        /// The W form differs only in widening ClassID and InstanceID from Byte to UInt16, so ids
        /// above 255 need it. SetAttributeW and SendExplicitMSG_W widen the same two parameters.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetAttributeW")]
        public static extern UInt32 I9124_GetAttributeW(Byte cSlot, Byte DesMACID, UInt16 ClassID, UInt16 InstanceID, Byte AttributeID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_IsGetAttributeOK")]
        public static extern UInt32 I9124_IsGetAttributeOK(Byte cSlot, Byte DesMACID);
        /// <summary>
        /// DataLen is passed by reference, so the caller reads the length the native code stores
        /// there after the call. DATA is written in place and must already be large enough.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetAttributeValue")]
        public static extern UInt32 I9124_GetAttributeValue(Byte cSlot, Byte DesMACID, ref UInt16 DataLen, [In, Out] Byte[] DATA);
        /// <summary>
        /// DataLen is passed by value and tells the native side how many bytes of DATA to take.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SetAttribute")]
        public static extern UInt32 I9124_SetAttribute(Byte cSlot, Byte DesMACID, Byte ClassID, Byte InstanceID, Byte AttributeID, UInt16 DataLen, [In, Out] Byte[] DATA);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SetAttributeW")]
        public static extern UInt32 I9124_SetAttributeW(Byte cSlot, Byte DesMACID, UInt16 ClassID, UInt16 InstanceID, Byte AttributeID, UInt16 DataLen, [In, Out] Byte[] DATA);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_IsSetAttributeOK")]
        public static extern UInt32 I9124_IsSetAttributeOK(Byte cSlot, Byte DesMACID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ClearAllConfig")]
        public static extern UInt32 I9124_ClearAllConfig(Byte cSlot);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SearchAllDevices")]
        public static extern UInt32 I9124_SearchAllDevices(Byte cSlot);
        /// <summary>
        /// ListCount gives the number of entries in DesMACIDList, for example 3 for a list of three
        /// MACIDs, because the native call receives only a pointer to the array.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SearchSpecificDevice")]
        public static extern UInt32 I9124_SearchSpecificDevice(Byte cSlot, UInt16 ListCount, [In, Out] Byte[] DesMACIDList);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_IsSearchOK")]
        public static extern UInt32 I9124_IsSearchOK(Byte cSlot);
        /// <summary>
        /// TotalDevices returns a count through its reference. The four arrays are passed as bare
        /// pointers, so each must be allocated before the call with room for as many entries as may
        /// be reported.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetSearchedDevices")]
        public static extern UInt32 I9124_GetSearchedDevices(Byte cSlot, ref UInt16 TotalDevices, [In, Out] Byte[] DesMACID, [In, Out] Byte[] Type, [In, Out] UInt16[] DeviceInputLen, [In, Out] UInt16[] DeviceOutputLen);
        /// <summary>
        /// This call follows the same pattern as GetSearchedDevices: ListCount comes back by
        /// reference and four caller-allocated arrays receive the connection type, input length,
        /// output length and EPR lists for the given MACID.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetDeviceInfoFromScanList")]
        public static extern UInt32 I9124_GetDeviceInfoFromScanList(Byte cSlot, Byte DesMACID, ref UInt16 ListCount, [In, Out] Byte[] ConnectionTypeList, [In, Out] UInt16[] InputDataLenList, [In, Out] UInt16[] OutputDataLenList, [In, Out] UInt16[] EPRList);
        /// <summary>
        /// The scan list adds DesMACIDList to the arrays of GetDeviceInfoFromScanList. ImportEEPROM
        /// below takes the same arrays but passes ListCount by value, so it hands a list in rather
        /// than reading one out.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetScanList")]
        public static extern UInt32 I9124_GetScanList(Byte cSlot, ref UInt16 TotalDevices, [In, Out] Byte[] DesMACIDList, [In, Out] Byte[] ConnectionTypeList, [In, Out] UInt16[] InputDataLenList, [In, Out] UInt16[] OutputDataLenList, [In, Out] UInt16[] EPR_List);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ImportEEPROM")]
        public static extern UInt32 I9124_ImportEEPROM(Byte cSlot, UInt16 ListCount, [In, Out] Byte[] DesMACIDList, [In, Out] Byte[] ConnectionTypeList, [In, Out] UInt16[] InputDataLenList, [In, Out] UInt16[] OutputDataLenList, [In, Out] UInt16[] EPR_List);
        /// <summary>
        /// IOLen is by reference here, so a length comes back from the native call. WriteOutputData
        /// takes IOLen by value as the number of IODATA bytes to send, and ReadbackOutputData has
        /// the same shape as this read.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ReadInputData")]
        public static extern UInt32 I9124_ReadInputData(Byte cSlot, Byte DesMACID, Byte ConType, ref UInt16 IOLen, [In, Out] Byte[] IODATA);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_WriteOutputData")]
        public static extern UInt32 I9124_WriteOutputData(Byte cSlot, Byte DesMACID, Byte ConType, UInt16 IOLen, [In, Out] Byte[] IODATA);
        /// <summary>
        /// ServiceID, ClassID and InstanceID select the request, and DATA carries DataLen bytes of
        /// payload. The reply is reached through IsExplicitMSGRespOK and GetExplicitMSGRespValue,
        /// which have the same status-then-buffer shape as the attribute calls.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SendExplicitMSG")]
        public static extern UInt32 I9124_SendExplicitMSG(Byte cSlot, Byte DesMACID, Byte ServiceID, Byte ClassID, Byte InstanceID, UInt16 DataLen, [In, Out] Byte[] DATA);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_SendExplicitMSG_W")]
        public static extern UInt32 I9124_SendExplicitMSG_W(Byte cSlot, Byte DesMACID, Byte ServiceID, UInt16 ClassID, UInt16 InstanceID, UInt16 DataLen, [In, Out] Byte[] DATA);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_IsExplicitMSGRespOK")]
        public static extern UInt32 I9124_IsExplicitMSGRespOK(Byte cSlot, Byte DesMACID);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_GetExplicitMSGRespValue")]
        public static extern UInt32 I9124_GetExplicitMSGRespValue(Byte cSlot, Byte DesMACID, ref UInt16 DataLen, [In, Out] Byte[] DATA);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ReadbackOutputData")]
        public static extern UInt32 I9124_ReadbackOutputData(Byte cSlot, Byte DesMACID, Byte ConType, ref UInt16 IOLen, [In, Out] Byte[] IODATA);
        /// <summary>
        /// The area functions take an Offset and DataLen instead of a MACID. DataArray is passed as
        /// a bare pointer, so it should hold at least DataLen bytes; with DataLen 4, for example,
        /// it needs 4 bytes.
        /// </summary>
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ReadInputArea")]
        public static extern UInt32 I9124_ReadInputArea(Byte cSlot, UInt16 Offset, UInt16 DataLen, [In, Out] Byte[] DataArray);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_WriteOutputArea")]
        public static extern UInt32 I9124_WriteOutputArea(Byte cSlot, UInt16 Offset, UInt16 DataLen, [In, Out] Byte[] DataArray);
        [DllImport("I9124_VCPP.dll", EntryPoint = "I9124_ReadbackOutputArea")]
        public static extern UInt32 I9124_ReadbackOutputArea(Byte cSlot, UInt16 Offset, UInt16 DataLen, [In, Out] Byte[] DataArray);
    };
}
