/*
 * Declares the managed binding for a COM component: the creatable class ELServicesClass, the dual
 * interface IELServices that carries its four methods, and an event source interface with a
 * provider that attaches to the object's connection point. Callers normally program against
 * ELServices, and its CoClass attribute lets `new ELServices()` create an ELServicesClass
 * instance. Method calls pass straight to the COM object, and string arguments travel as BSTRs.
 * The event provider reaches the object only through a weak reference, looks up the connection
 * point in Init, and on finalization or Dispose unadvises every stored sink cookie and then
 * releases the connection point.
 */
namespace ELISOLATEDSERVICESLib
{
	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the _IELServicesEvents interface on the sink and
	/// no class interface generated from its members.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IELServicesEvents_SinkHelper : _IELServicesEvents
	{
		/// <summary>
		/// Cookie returned by the connection point when this sink is advised; the provider passes
		/// it back to Unadvise at teardown. It stays 0 until something assigns it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Internal, so only code in this assembly can create sink helpers.
		/// </summary>
		internal _IELServicesEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed class _IELServicesEvents_EventProvider : _IELServicesEvents_Event, global::System.IDisposable
	{
		/// <summary>
		/// Sinks whose cookies are unadvised during teardown; it is null until Init runs.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until Init succeeds. The finalizer skips all teardown while it is null.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Weak and non-resurrecting, so the provider does not keep the COM object alive. If the
		/// object has been collected, Target is null, and Init's call on it throws
		/// NullReferenceException.
		/// </summary>
		private global::System.WeakReference m_wkConnectionPointContainer;

		void Init()
		{
			// Identifier of the event interface whose connection point is requested. The
			// Guid(byte[]) constructor reads these sixteen bytes in its own field layout.
			global::System.Guid riid = new global::System.Guid(new byte[] { 241, 146, 110, 251, 37, 51, 128, 78, 154, 190, 28, 59, 148, 229, 249, 97 });
			((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		/// <summary>
		/// The cast throws InvalidCastException if RCWObj does not implement
		/// IConnectionPointContainer. A null argument passes the cast and is stored.
		/// </summary>
		public _IELServicesEvents_EventProvider(object RCWObj)
		{
			m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObj, false);
		}

		/// <summary>
		/// Teardown shared with Dispose: unadvise each sink, then release the connection point.
		/// </summary>
		~_IELServicesEvents_EventProvider()
		{
			// Locking on the instance serializes teardown with any other code that locks this
			// provider.
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						// Each element is cast to the sink helper type. A foreign element, or an
						// Unadvise failure, throws, and the empty catch below swallows it, so
						// cookies later in the list stay advised and the connection point is not
						// released.
						foreach (_IELServicesEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						// Drops this provider's reference on the connection point's runtime
						// callable wrapper.
						global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (global::System.Exception)
				{
				}
			}
		}

		public void Dispose()
		{
			// Reflection finds Object.Finalize, and invoking it dispatches virtually to this
			// class's finalizer, so Dispose runs the same unadvise-and-release code as garbage
			// collection.
			typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
			// Stops the collector from running the finalizer a second time after the explicit
			// teardown.
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// ComImport together with the extern InternalCall methods means the runtime forwards each call
	/// to the underlying COM object. No method bodies run in managed code.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.Guid("44D304D4-55F4-455C-B159-FB88DD525B47")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("ELISOLATEDSERVICESLib._IELServicesEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImport]
	public class ELServicesClass : IELServices, ELServices, _IELServicesEvents_Event
	{
		/// <summary>
		/// Sends four input strings and receives a fifth string through the out parameter. The bool
		/// return comes from the COM method's result.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Import([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string toPath, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string documentElement, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemElement, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string results);

		[global::System.Runtime.InteropServices.DispId(2)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void VerifyAll([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string buildNumber);

		/// <summary>
		/// Returns an int and fills missingItems as an out BSTR. Its parameters mix BSTR inputs and
		/// that output in the order the COM signature expects.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int SynchronizeStrategyNetwork([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string items, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string missingItems, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string xpathList, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string WHType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName);

		[global::System.Runtime.InteropServices.DispId(5)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAnalysisTechnique(int WHType, int ProgId);
	}

	/// <summary>
	/// Shares its GUID with IELServices. The CoClass attribute directs `new` on this interface to
	/// ELServicesClass.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("5F66904B-7CDF-4687-9225-834680F025B1")]
	[global::System.Runtime.InteropServices.CoClass(typeof(ELServicesClass))]
	public interface ELServices : IELServices, _IELServicesEvents_Event
	{
	}

	/// <summary>
	/// IDispatch-only source interface. Event calls on it arrive by dispatch ID, not through a
	/// vtable.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("FB6E92F1-3325-4E80-9ABE-1C3B94E5F961")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface _IELServicesEvents
	{
	}

	/// <summary>
	/// Tells the runtime to use _IELServicesEvents_EventProvider for event hookup on this
	/// interface. ComVisible(false) keeps it out of anything exported to COM.
	/// </summary>
	[global::System.Runtime.InteropServices.ComEventInterface(typeof(_IELServicesEvents), typeof(_IELServicesEvents_EventProvider))]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public interface _IELServicesEvents_Event
	{
	}

	/// <summary>
	/// Dual interface: declaration order fixes the vtable slots, and each DispId fixes the
	/// late-bound identifier. Both must match the COM component, so reordering or renumbering these
	/// members breaks calls.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[global::System.Runtime.InteropServices.Guid("5F66904B-7CDF-4687-9225-834680F025B1")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IELServices
	{
		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool Import([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string toPath, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string documentElement, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemElement, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string results);

		[global::System.Runtime.InteropServices.DispId(2)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void VerifyAll([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string buildNumber);

		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SynchronizeStrategyNetwork([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string items, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string missingItems, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string xpathList, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string WHType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName);

		[global::System.Runtime.InteropServices.DispId(5)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteAnalysisTechnique(int WHType, int ProgId);
	}
}
