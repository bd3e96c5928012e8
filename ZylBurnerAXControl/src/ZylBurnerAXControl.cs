/*
 * Wraps a COM burning control for .NET code. The ZylBurnerAX interface and ZylBurnerAXClass route
 * calls such as Burn, Erase and Eject to the COM object by DispId, and expose its OnSuccess and
 * OnError events. Adding a handler makes IZylBurnerAXEvents_EventProvider find the object's
 * connection point for IZylBurnerAXEvents, wrap the handler in a new
 * IZylBurnerAXEvents_SinkHelper, advise it and keep it in a list. The COM object then calls each
 * advised helper, which forwards the call to its delegate if one is set. Removing a handler
 * unadvises its helper, and removing the last helper releases the connection point, so the next
 * add looks it up again.
 */
#pragma warning disable 1591

namespace ZylBurnerAXControl
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from building a class interface, so COM reaches
    /// the helper only through the IZylBurnerAXEvents dispinterface it implements, where calls are
    /// matched by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZylBurnerAXEvents_SinkHelper : ZylBurnerAXControl.IZylBurnerAXEvents
    {
        /// <summary>
        /// Set only on helpers made by add_OnSuccess. On helpers made for OnError it stays null, so
        /// each helper forwards a single kind of event and ignores the other.
        /// </summary>
        public ZylBurnerAXControl.IZylBurnerAXEvents_OnSuccessEventHandler m_OnSuccessDelegate;
        
        /// <summary>
        /// Set only on helpers made by add_OnError, mirroring m_OnSuccessDelegate, so an OnSuccess
        /// helper ignores OnError calls.
        /// </summary>
        public ZylBurnerAXControl.IZylBurnerAXEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// Holds the cookie that Advise returns, which Unadvise needs later to disconnect this
        /// helper. It is a public field so Advise's out parameter can write into it directly.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only this assembly creates helpers. A zero cookie and null delegates mean
        /// the helper is not yet advised and forwards nothing.
        /// </summary>
        internal IZylBurnerAXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnSuccessDelegate = null;
            this.m_OnErrorDelegate = null;
        }
        
        /// <summary>
        /// The COM object calls this through IDispatch for DispId 202 of the events interface. The
        /// null check covers helpers made for OnError, and events that arrive between Advise and
        /// the delegate assignment in add_OnSuccess.
        /// </summary>
        public void OnSuccess()
        {
            if ((this.m_OnSuccessDelegate != null))
            {
                this.m_OnSuccessDelegate();
            }
        }
        
        /// <summary>
        /// Passes the control's error code through unchanged; its meaning is set by the control,
        /// not here. With no OnError delegate on this helper, the call is dropped.
        /// </summary>
        public void OnError(int errorCode)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(errorCode);
            }
        }
    }
    
    internal sealed partial class IZylBurnerAXEvents_EventProvider : ZylBurnerAXControl.IZylBurnerAXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The COM object passed to the constructor. Only Init uses it, to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Active helpers for both event kinds share this one list. It is null before the first add
        /// and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add, and again after the last remove releases it. The add methods
        /// test it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Must run before any Advise, and only while the lock is held. It finds the connection
        /// point by the IID of IZylBurnerAXEvents and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            // FindConnectionPoint takes the IID by ref, and a property result can't be passed by
            // ref, so it is copied into a local first.
            System.Guid tmpIID = typeof(ZylBurnerAXControl.IZylBurnerAXEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            // Init runs only when m_ConnectionPoint is null, which is when this list is also null
            // or unused, so no live helper is lost by replacing it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates and advises its own helper, even for a handler already added. Adding
        /// the same handler twice gives two callbacks per event and needs two removes.
        /// </summary>
        public void add_OnSuccess(ZylBurnerAXControl.IZylBurnerAXEvents_OnSuccessEventHandler handler)
        {
            // Locking on the provider keeps adds and removes in sequence, so the Init check,
            // Advise and list update can't interleave with another thread.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper tmpSinkHelper = new ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper();
                // Advise registers the helper with the COM object and fills its cookie; from this
                // point the object may call the helper.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Assigned after Advise, so an event fired in between meets a null delegate in the
                // helper and is dropped rather than delivered.
                tmpSinkHelper.m_OnSuccessDelegate = handler;
                // Keeps the helper reachable, and lets the remove methods find it and its cookie.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                // Releasing the lock in finally means an exception from Init or Advise does not
                // leave the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans for the first helper whose OnSuccess delegate equals handler. Delegate equality
        /// compares target and method, so a new delegate to the same method on the same object
        /// still matches. If nothing matches, no state changes.
        /// </summary>
        public void remove_OnSuccess(ZylBurnerAXControl.IZylBurnerAXEvents_OnSuccessEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count is read before any removal, so tmpCount == 1 below means the list held
                // one helper and is now empty.
                int tmpCount = this.m_aEventSinkHelpers.Count;
                for (int pos = 0; (pos < tmpCount); pos = (pos + 1))
                {
                    ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper tmpSinkHelper = ((ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper)(this.m_aEventSinkHelpers[pos]));
                    // OnError helpers have a null OnSuccess delegate and are skipped here.
                    if (((tmpSinkHelper.m_OnSuccessDelegate != null) 
                                && tmpSinkHelper.m_OnSuccessDelegate.Equals(handler)))
                    {
                        // One helper is removed per call, and the break right after stops the
                        // loop, so the index shift from RemoveAt never affects later iterations.
                        this.m_aEventSinkHelpers.RemoveAt(pos);
                        // Unadvise with the stored cookie stops the COM object from calling this
                        // helper.
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: with one helper in the list, tmpCount is 1, so the connection
                        // point is released. With two helpers (one OnSuccess, one OnError),
                        // tmpCount is 2 and the connection stays open for the remaining helper.
                        if ((tmpCount == 1))
                        {
                            // ReleaseComObject drops the runtime's reference to the connection
                            // point at once instead of waiting for garbage collection. Nulling
                            // both fields makes the next add call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like add_OnSuccess but fills m_OnErrorDelegate. Helpers of both kinds share one
        /// list and one connection point.
        /// </summary>
        public void add_OnError(ZylBurnerAXControl.IZylBurnerAXEvents_OnErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new helper per handler, so the COM object calls OnError once for each advised
                // helper.
                ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper tmpSinkHelper = new ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // As in add_OnSuccess, an OnError fired before this assignment reaches a null
                // delegate and is ignored.
                tmpSinkHelper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like remove_OnSuccess, but matches on m_OnErrorDelegate and removes at most one
        /// helper per call.
        /// </summary>
        public void remove_OnError(ZylBurnerAXControl.IZylBurnerAXEvents_OnErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Counts helpers of both kinds, so the connection point is released only when this
                // OnError helper was the last helper of any kind.
                int tmpCount = this.m_aEventSinkHelpers.Count;
                for (int pos = 0; (pos < tmpCount); pos = (pos + 1))
                {
                    ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper tmpSinkHelper = ((ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper)(this.m_aEventSinkHelpers[pos]));
                    // OnSuccess helpers have a null OnError delegate and are skipped.
                    if (((tmpSinkHelper.m_OnErrorDelegate != null) 
                                && tmpSinkHelper.m_OnErrorDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(pos);
                        // Unadvise runs after RemoveAt, with the cookie taken from the removed
                        // helper.
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if ((tmpCount == 1))
                        {
                            // Same release as in remove_OnSuccess: the fields go to null so a
                            // later add starts over through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts and stores the COM object; the connection point lookup waits for the first
        /// add. For a COM object that lacks the interface, the cast throws InvalidCastException.
        /// </summary>
        public IZylBurnerAXEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes the non-public instance Finalize method found by reflection, then suppresses
        /// finalization so the garbage collector does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(ZylBurnerAXControl.IZylBurnerAXEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The explicit values 0 to 4 fix the integers COM sees, so reordering or renumbering members
    /// changes what the control receives.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C30F4F26-30B4-460A-AA96-397AEAACB5F0")]
    public enum TxDiskType
    {
        dtData = 0,
        dtAudio = 1,
        dtVideo = 2,
        dtSuperVideo = 3,
        dtDVDVideo = 4,
    }
    
    /// <summary>
    /// A dual interface (FDual with FDispatchable), so it can be called through the vtable or
    /// through IDispatch. Member order sets the vtable slots and each DispId sets the dispatch id,
    /// so both must match the COM type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("71C99818-0655-46C3-A4EB-906546924E67")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IZylBurnerAX
    {

        /// <summary>
        /// Drive is marshaled as a BSTR. The int result comes from the control and is returned
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Burn(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int BurnData(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int BurnAudio(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int BurnVideo(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int BurnSuperVideo(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int BurnDVDVideo(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        /// <summary>
        /// FullErase follows the default bool marshaling for COM interop methods, which is
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Erase(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool FullErase);
        
        /// <summary>
        /// Both parameters are strings, so swapping FileName and Drive still compiles but passes
        /// them to the control in the wrong roles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int BurnImage(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Eject(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        /// <summary>
        /// Reads a BSTR from the control as a string. DispId 212 below sets the same value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNeroCmdLocation();
        
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNeroCmdLocation(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string strNeroPath);
        
        /// <summary>
        /// When set, the control writes DVD media instead of a CD.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        bool DVD
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The files and folders that the burn methods write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        System.Collections.IList Files
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispIds 235 to 241 skip 240. Each member is matched by its own id, not by its position
        /// in this list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DrawTextBiDiModeFlagsReadingOnly();
        
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitiateAction();
        
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsRightToLeft();
        
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UseRightToLeftReading();
        
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UseRightToLeftScrollBar();
        
        /// <summary>
        /// IsSubComponent uses the same default VARIANT_BOOL marshaling as the bool parameter of
        /// Erase.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSubComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    bool IsSubComponent);
        
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
    
    /// <summary>
    /// InterfaceIsIDispatch marks this as a dispatch-only interface, so events arrive through
    /// IDispatch::Invoke and are matched by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("586C3221-E2F4-46FD-9AE9-13B2BCC08F7F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZylBurnerAXEvents
    {
        
        /// <summary>
        /// PreserveSig keeps the signature exactly as written. The sink helper implements this
        /// method, so dispatch calls for DispId 201 reach its OnError.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ErrorCode);
        
        /// <summary>
        /// DispId 202 is also used by Burn on IZylBurnerAX. Dispatch ids are scoped to each
        /// interface, so the two do not clash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSuccess();
    }
    
    /// <summary>
    /// Not visible to COM. Its signature matches the OnSuccess event method, so the sink helper can
    /// call it directly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IZylBurnerAXEvents_OnSuccessEventHandler();
    
    /// <summary>
    /// Takes the same int as IZylBurnerAXEvents.OnError, so the helper forwards errorCode
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IZylBurnerAXEvents_OnErrorEventHandler([System.Runtime.InteropServices.InAttribute()] int ErrorCode);
    
    /// <summary>
    /// FCanCreate lets the class be instantiated. The ComSourceInterfaces string lists source
    /// interfaces separated by null characters and ends with two nulls; here it names only
    /// IZylBurnerAXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ZylBurnerAXControl.IZylBurnerAXEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("4CA1162B-A715-446F-B578-F38466EE6A31")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ZylBurnerAXClass : ZylBurnerAXControl.IZylBurnerAX, ZylBurnerAXControl.ZylBurnerAX, ZylBurnerAXControl.IZylBurnerAXEvents_Event
    {
        
        /// <summary>
        /// Members are extern with no body; the runtime routes each call to the COM object. Their
        /// DispIds repeat those on IZylBurnerAX, and a mismatch would call a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Burn(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int BurnData(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int BurnAudio(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int BurnVideo(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int BurnSuperVideo(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int BurnDVDVideo(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Erase(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool FullErase);
        
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int BurnImage(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Eject(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Drive);
        
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNeroCmdLocation();
        
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNeroCmdLocation(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string strNeroPath);
        
        /// <summary>
        /// The extern accessors forward to the control's DVD property at DispId 213.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern bool DVD
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so callers can change the list's contents but cannot replace
        /// the list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        public virtual extern System.Collections.IList Files
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawTextBiDiModeFlagsReadingOnly();
        
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitiateAction();
        
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsRightToLeft();
        
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UseRightToLeftReading();
        
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UseRightToLeftScrollBar();
        
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSubComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    bool IsSubComponent);
        
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Adding or removing an OnError handler on this class ends in the provider's add_OnError
        /// or remove_OnError, which each advise or unadvise one sink helper.
        /// </summary>
        public virtual extern event ZylBurnerAXControl.IZylBurnerAXEvents_OnErrorEventHandler OnError;
        
        /// <summary>
        /// Routed the same way through add_OnSuccess and remove_OnSuccess. Each add gives the
        /// handler its own connection cookie.
        /// </summary>
        public virtual extern event ZylBurnerAXControl.IZylBurnerAXEvents_OnSuccessEventHandler OnSuccess;
    }
    
    /// <summary>
    /// The coclass interface: it shares IZylBurnerAX's GUID, and CoClass names the class that
    /// "new ZylBurnerAX()" creates.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("71C99818-0655-46C3-A4EB-906546924E67")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ZylBurnerAXControl.ZylBurnerAXClass))]
    public interface ZylBurnerAX : ZylBurnerAXControl.IZylBurnerAX, ZylBurnerAXControl.IZylBurnerAXEvents_Event
    {
    }
    
    /// <summary>
    /// The runtime creates IZylBurnerAXEvents_EventProvider for the COM object when a handler is
    /// first added through this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(ZylBurnerAXControl.IZylBurnerAXEvents), typeof(ZylBurnerAXControl.IZylBurnerAXEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IZylBurnerAXEvents_Event
    {
        /// <summary>
        /// Events added here reach IZylBurnerAXEvents_EventProvider.add_OnError, and events removed
        /// here reach its remove_OnError.
        /// </summary>
        event ZylBurnerAXControl.IZylBurnerAXEvents_OnErrorEventHandler OnError;
        
        /// <summary>
        /// Events added here reach add_OnSuccess, which advises a sink helper for every handler
        /// added.
        /// </summary>
        event ZylBurnerAXControl.IZylBurnerAXEvents_OnSuccessEventHandler OnSuccess;
    }
}
#pragma warning restore 1591
