/*
 * Declares an IDispatch-based COM event interface whose two callbacks receive a volume value or
 * mute flag, each with a BSTR context string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CxHDAudioAPILib
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("F06050C5-13F1-49F6-ABF6-B95D57774238")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _ICxHDMasterVolumeControlEvents
    {
        /// <summary>
        /// Calls arrive through IDispatch::Invoke by dispatch ID, so these IDs must match the
        /// source's type library.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVolumeChanged(double newValue, [MarshalAs(UnmanagedType.BStr)] string context);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMuted(int bValue, [MarshalAs(UnmanagedType.BStr)] string context);
    }
}
