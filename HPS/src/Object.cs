/*
 * Wraps one native object behind a HandleRef and records whether this wrapper owns that native
 * memory. Public constructors start with a zero handle and then rebind to a handle returned by a
 * native call. Dispose and the finalizer free the native object only when it is owned, through the
 * virtual deleteCptr that each subclass points at its own native delete. getCPtr passes the handle
 * to other native calls and can hand ownership away. Class identifiers come from the native side
 * for types in the HPS namespace, and from a static counter for all other types.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;

// Automatically generated wrapper for class Object in the HPS namespace.
namespace HPS
{
	/*!
		\class Object
		\brief Base object that all classes derive from
	*/
	public class Object : IDisposable
	{
		/// <summary>
		/// HandleRef keeps this wrapper reachable while the handle is inside a native call, so the
		/// finalizer cannot run in the middle of that call.
		/// </summary>
		protected HandleRef cptr;
		/// <summary>
		/// True means this wrapper must delete the native object. False means something else frees
		/// it.
		/// </summary>
		protected bool cMemOwn;
		/// <summary>
		/// Stores the handle without any native call. Public constructors pass (Zero, false) here
		/// and then call rebind.
		/// </summary>
		internal Object(IntPtr cPtr, bool cMemoryOwn) {
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, cPtr);
		}

		internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
			// The old native object is deleted first, but only if it is non-null and owned, so
			// rebinding an owned wrapper does not leak it.
			if( cptr.Handle != IntPtr.Zero && cMemOwn )
				deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}
		/// <summary>
		/// A null obj gives a zero HandleRef, so native calls receive a null pointer. With
		/// takeCMemoryOwn, obj stops owning the memory so its Dispose will not delete what the
		/// callee now holds, but obj keeps the handle.
		/// </summary>
		internal static HandleRef getCPtr(Object obj, bool takeCMemoryOwn = false) {
			if( obj != null ) {
				if (takeCMemoryOwn) obj.cMemOwn = false;
				return obj.cptr;
			}
			return new HandleRef(null, IntPtr.Zero);
		}

		/// <summary>
		/// Subclasses override this so the delete matches their native type.
		/// </summary>
		protected internal virtual void deleteCptr() {
			HPS_pinvoke.HPS_Object_delete(cptr);
		}

		~Object() {
			Dispose();
		}
		
		/*!
			\brief Disposes of unmanaged objects not handled by garbage collector
		*/
		public virtual void Dispose() {
			// Clearing cMemOwn before the delete and zeroing the handle afterwards makes any later
			// Dispose or finalizer run a no-op.
			lock(this) {
				if(cptr.Handle != IntPtr.Zero) {
					if (cMemOwn) {
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef(null, IntPtr.Zero);
				}

				// The finalizer is suppressed even when there was nothing to free.
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// This static map is shared by every type. It holds both the counter-assigned IDs and the
		/// cached ClassID&lt;T&gt; results.
		/// </summary>
		internal static Dictionary<System.Type, IntPtr> _classIdentifiers = new Dictionary<System.Type, IntPtr>();
		private static IntPtr _currentClassId = IntPtr.Zero;
		internal static IntPtr CustomGetClassID(System.Type type)
		{
			if (!_classIdentifiers.ContainsKey(type))
			{
				// The first unseen type gets 1 and the next gets 2, so types A then B map to 1 and
				// 2, and asking for A again returns 1.
				_currentClassId = IntPtr.Add(_currentClassId, 1);
				_classIdentifiers[type] = _currentClassId;
			}
			
			return _classIdentifiers[type];
		}
		
		internal static IntPtr CustomClassID<T>()
		{
			return CustomGetClassID(typeof(T));
		}

		internal IntPtr CustomGetClassID()
		{
			return CustomGetClassID(this.GetType());
		}
		
		/*!
			\brief ClassID returns the unique identifier for the type T.
			\return IntPtr
		*/
		public static IntPtr ClassID<T>() where T : new()
		{
			System.Type type = typeof(T);
			// A cached identifier is returned without constructing a T.
			if (_classIdentifiers.ContainsKey(type))
				return _classIdentifiers[type];
			
			// Building a T runs its parameterless constructor, which for HPS types creates a
			// native object. The first public GetClassID found by reflection is then invoked on
			// it, and ArgumentException is thrown if none exists.
			T value = new T();
			MethodInfo getClassIDMethod = typeof(T).GetMethod("GetClassID");
			if (getClassIDMethod == null)
				throw new ArgumentException();
			IntPtr classID = (IntPtr)getClassIDMethod.Invoke(value, null);
			_classIdentifiers[type] = classID;
			return classID;
		}

		/// <summary>
		/// Zero tells GetClassID to ask the native side. An override can return a non-zero
		/// identifier instead.
		/// </summary>
		protected internal virtual IntPtr GetNonDirectorClassID()
		{
			return IntPtr.Zero;
		}

		/*!
			\brief GetClassID returns the unique identifier for the object.
			\return IntPtr
		*/
		public IntPtr GetClassID() {
			IntPtr retval;
			// Subclasses declared outside the HPS namespace, for example in an application
			// namespace, get a counter identifier from CustomGetClassID rather than a native one.
			if (GetType().Namespace == "HPS") {
				retval = GetNonDirectorClassID();
				if (retval == IntPtr.Zero)
					retval = HPS_pinvoke.HPS_Object_GetClassID(cptr);
			}
			else {
				retval = this.CustomGetClassID();
			}
			return retval;
		}

		internal void force_update_cptr(Object obj, IntPtr in_cptr) 
		{
			// Replaces the handle and its keep-alive object without freeing the old handle or
			// changing cMemOwn.
			cptr = new HandleRef(obj, in_cptr);
		}

		/*!
			\brief Constructor
		*/
		public Object() : this(IntPtr.Zero, false) {
			IntPtr retval = HPS_pinvoke.HPS_Object_Object_0();
			// The new native object is owned, so this wrapper's Dispose will delete it.
			rebind(retval, true);
			// A native failure is left pending rather than thrown across the boundary. It is
			// rethrown here, after rebind has already stored the owned handle.
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/*!
			\brief Copy constructor
			\param that
		*/
		public Object(Object that) : this(IntPtr.Zero, false) {
			// A null source leaves an empty, non-owning wrapper and makes no native call.
			if (that == null)
				return;

			IntPtr retval = HPS_pinvoke.HPS_Object_Object_1(Object.getCPtr(that));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/*!
			\brief Returns the type.
			\return Type
		*/
		public virtual HPS.Type Type() {
			HPS.Type retval = (HPS.Type)HPS_pinvoke.HPS_Object_Type(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Returns the object type.
			\return Type
		*/
		public virtual HPS.Type ObjectType() {
			HPS.Type retval = (HPS.Type)HPS_pinvoke.HPS_Object_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Determines if the object is empty.
			\return bool
			\retval True, if empty.
			\retval False, otherwise.
		*/
		public virtual bool Empty() {
			bool retval = HPS_pinvoke.HPS_Object_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Resets the internal state to its default. After a call to Reset(), Empty() will return true.
			This is equivalent to re-constructing the object.
		*/
		public virtual void Reset() {
			HPS_pinvoke.HPS_Object_Reset(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/*!
			\brief Determines if the object has the type in_mask
			\param in_mask
			\return bool
			\retval True, if it has the type in_mask.
			\retval False, otherwise.
		*/
		public bool HasType(HPS.Type in_mask) {
			bool retval = HPS_pinvoke.HPS_Object_HasType(cptr, in_mask);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Returns the unique Instance ID for the object.
			\return IntPtr
		*/
		public IntPtr GetInstanceID() {
			IntPtr retval = HPS_pinvoke.HPS_Object_GetInstanceID(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}
	}

}
