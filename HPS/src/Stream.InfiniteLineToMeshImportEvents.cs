/*
 * Wraps native import-event records for one group of geometry and attribute kinds: infinite lines,
 * lighting, line attributes, lines, line pattern definitions, markers, marker attributes,
 * materials, material palette definitions, material palettes, matrices and meshes. Each class is a
 * thin handle over a native object held in the inherited cptr field, with ownership tracked by
 * cMemOwn. Properties forward each read or write to a matching HPS_pinvoke getter or setter.
 * Public constructors first chain to the internal (pointer, ownership) constructor with a zero
 * pointer, then create the native object, bind it with rebind and rethrow any pending native
 * exception. Dispose frees the native object only when this wrapper owns it.
 */
using System;

namespace HPS
{
	public partial class Stream
	{
		public partial class InfiniteLineImportEvent : Stream.ImportEvent
		{
			/// <summary>
			/// Reading this returns a fresh InfiniteLineKit wrapper on each access, so two reads
			/// give two distinct managed objects over whatever the native getter returns.
			/// </summary>
			public InfiniteLineKit infinite_line_kit
			{
				// The false flag means the returned kit wrapper does not own the native kit, so
				// disposing or finalizing that wrapper never deletes it.
				get { return new InfiniteLineKit(HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_infinite_line_kit_get(cptr), false); }
				// Only the raw pointer of value crosses to native code; what the native setter
				// does with it is up to that setter.
				set { HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_infinite_line_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			/// <summary>
			/// Used to wrap a pointer that already exists; cMemoryOwn decides whether Dispose of
			/// this wrapper will delete the native event.
			/// </summary>
			internal InfiniteLineImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			/// <summary>
			/// Called only from Dispose, after the ownership flag has been cleared, and deletes the
			/// native event through the type-specific export.
			/// </summary>
			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_delete(cptr);
			}

			/// <summary>
			/// The finalizer reuses Dispose, so an event that was never disposed still frees its
			/// owned native object when it is collected.
			/// </summary>
			~InfiniteLineImportEvent()
			{
				Dispose();
			}
			/// <summary>
			/// Locks on the instance so a finalizer-thread call and an explicit call cannot both
			/// get past the handle check and delete the same native object.
			/// </summary>
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							// The flag is cleared before deleteCptr runs, so even if a second
							// Dispose came in, the owned branch would be skipped and the native
							// object deleted once.
							cMemOwn = false;
							deleteCptr();
						}
						// A zeroed handle makes every later Dispose skip the whole block; a
						// wrapper created with ownership false also takes this path and merely
						// forgets its pointer.
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					// Once the native side is released the finalizer has nothing left to do, so it
					// is suppressed to avoid a second pass.
					System.GC.SuppressFinalize(this);
					// The base ImportEvent gets its own Dispose last, after this class has dropped
					// its pointer.
					base.Dispose();
				}
			}

			/// <summary>
			/// Chaining with IntPtr.Zero and false gives a wrapper that holds nothing; the body
			/// then supplies the real native object.
			/// </summary>
			public InfiniteLineImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_InfiniteLineImportEvent_0();
				// rebind attaches the freshly created native event and marks it owned, so Dispose
				// or the finalizer will delete it.
				rebind(retVal, true);
				// Native failures are not thrown across the interop boundary; they are parked as a
				// pending exception that this check turns into a managed throw.
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// Both arguments are passed to native code as raw pointers; the new event is owned by
			/// this wrapper once rebind runs.
			/// </summary>
			public InfiniteLineImportEvent(SegmentKey in_segment_key, InfiniteLineKit in_infinite_line_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_InfiniteLineImportEvent_1((System.IntPtr)Object.getCPtr(in_segment_key), (System.IntPtr)Object.getCPtr(in_infinite_line_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			/// <summary>
			/// No instance pointer is passed, so every instance of this class returns the same
			/// identifier from the native export.
			/// </summary>
			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Same handle and ownership pattern as the infinite line event, pairing a segment key with
		/// a lighting attribute kit.
		/// </summary>
		public class LightingAttributeImportEvent : Stream.ImportEvent
		{
			/// <summary>
			/// Each read builds a new non-owning SegmentKey wrapper around the pointer returned
			/// from the native event.
			/// </summary>
			public SegmentKey segment_key
			{
				get { return new SegmentKey(HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_segment_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_segment_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			/// <summary>
			/// The kit wrapper returned here is non-owning, so it must not outlive the event it was
			/// read from if the native event is deleted.
			/// </summary>
			public LightingAttributeKit lighting_attribute_kit
			{
				get { return new LightingAttributeKit(HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_lighting_attribute_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_lighting_attribute_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal LightingAttributeImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_delete(cptr);
			}

			~LightingAttributeImportEvent()
			{
				Dispose();
			}
			/// <summary>
			/// Same guarded release as the other events: delete only if owned, then zero the
			/// handle, then suppress finalization and dispose the base.
			/// </summary>
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public LightingAttributeImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_LightingAttributeImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// Creates and owns a native event from the given key and kit, throwing any pending
			/// native exception after binding.
			/// </summary>
			public LightingAttributeImportEvent(SegmentKey in_segment_key, LightingAttributeKit in_lighting_attribute_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_LightingAttributeImportEvent_1((System.IntPtr)Object.getCPtr(in_segment_key), (System.IntPtr)Object.getCPtr(in_lighting_attribute_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_LightingAttributeImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Pairs a segment key with a line attribute kit, following the same construction, binding
		/// and disposal steps as its siblings.
		/// </summary>
		public class LineAttributeImportEvent : Stream.ImportEvent
		{
			public SegmentKey segment_key
			{
				get { return new SegmentKey(HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_segment_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_segment_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public LineAttributeKit line_attribute_kit
			{
				// Returns a non-owning LineAttributeKit wrapper; disposing it leaves the native
				// kit inside the event in place.
				get { return new LineAttributeKit(HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_line_attribute_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_line_attribute_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal LineAttributeImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_delete(cptr);
			}

			~LineAttributeImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public LineAttributeImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_LineAttributeImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// The managed key and kit arguments are reduced to their native pointers before the
			/// native constructor is called.
			/// </summary>
			public LineAttributeImportEvent(SegmentKey in_segment_key, LineAttributeKit in_line_attribute_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_LineAttributeImportEvent_1((System.IntPtr)Object.getCPtr(in_segment_key), (System.IntPtr)Object.getCPtr(in_line_attribute_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_LineAttributeImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Pairs a segment key with a line kit under the same ownership rules as the other events
		/// here.
		/// </summary>
		public class LineImportEvent : Stream.ImportEvent
		{
			public SegmentKey segment_key
			{
				get { return new SegmentKey(HPS_pinvoke.HPS_Stream_LineImportEvent_segment_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LineImportEvent_segment_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public LineKit line_kit
			{
				// A non-owning LineKit wrapper is made on every read, so identity comparisons
				// between two reads of this property will not match.
				get { return new LineKit(HPS_pinvoke.HPS_Stream_LineImportEvent_line_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LineImportEvent_line_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal LineImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_LineImportEvent_delete(cptr);
			}

			~LineImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public LineImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LineImportEvent_LineImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// After this runs the wrapper owns the native event; a pending native exception is
			/// thrown only after rebind, so the owned object is already attached to this wrapper.
			/// </summary>
			public LineImportEvent(SegmentKey in_segment_key, LineKit in_line_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LineImportEvent_LineImportEvent_1((System.IntPtr)Object.getCPtr(in_segment_key), (System.IntPtr)Object.getCPtr(in_line_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_LineImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Unlike the segment-based events, this one targets a portfolio key and also carries a
		/// definition name alongside the line pattern kit.
		/// </summary>
		public class LinePatternDefinitionImportEvent : Stream.ImportEvent
		{
			public PortfolioKey portfolio_key
			{
				get { return new PortfolioKey(HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_portfolio_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_portfolio_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			/// <summary>
			/// The name is copied out of native memory into a managed string, so the returned value
			/// does not change if the event is later edited.
			/// </summary>
			public string name
			{
				get
				{
					System.IntPtr temp;
					// The native getter hands back a pointer through an out parameter rather than
					// a return value.
					HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_name_get(cptr, out temp);
					// InternalString is created as owner of that pointer so that disposing it
					// releases the native string buffer.
					InternalString ret = new InternalString(temp, true);
					string str = ret.ToString();
					// The native buffer is released before the pending-exception check, so it is
					// freed even when the getter then throws.
					ret.Dispose();
					if (HPS_pinvoke.HPSPendingException.Pending)
						throw HPS_pinvoke.HPSPendingException.Get();
					return str;
				}

				// The managed string is passed straight to the interop call, leaving conversion to
				// native text to the marshaler.
				set { HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_name_set(cptr, value); }
			}
			public LinePatternKit line_pattern_kit
			{
				get { return new LinePatternKit(HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_line_pattern_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_line_pattern_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal LinePatternDefinitionImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_delete(cptr);
			}

			~LinePatternDefinitionImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public LinePatternDefinitionImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_LinePatternDefinitionImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// Takes the portfolio key and pattern kit as pointers and the name as a managed string
			/// in a single native call.
			/// </summary>
			public LinePatternDefinitionImportEvent(PortfolioKey in_portfolio_key, string  in_name, LinePatternKit in_line_pattern_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_LinePatternDefinitionImportEvent_1((System.IntPtr)Object.getCPtr(in_portfolio_key), in_name, (System.IntPtr)Object.getCPtr(in_line_pattern_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_LinePatternDefinitionImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Pairs a segment key with a marker kit, under the same creation, binding and disposal
		/// pattern.
		/// </summary>
		public class MarkerImportEvent : Stream.ImportEvent
		{
			public SegmentKey segment_key
			{
				get { return new SegmentKey(HPS_pinvoke.HPS_Stream_MarkerImportEvent_segment_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MarkerImportEvent_segment_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public MarkerKit marker_kit
			{
				// Non-owning MarkerKit wrapper: reading it allocates a managed object but no new
				// native kit.
				get { return new MarkerKit(HPS_pinvoke.HPS_Stream_MarkerImportEvent_marker_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MarkerImportEvent_marker_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal MarkerImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_MarkerImportEvent_delete(cptr);
			}

			~MarkerImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public MarkerImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MarkerImportEvent_MarkerImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// The two-argument form fills both fields at creation time; the default constructor
			/// leaves them to the property setters.
			/// </summary>
			public MarkerImportEvent(SegmentKey in_segment_key, MarkerKit in_marker_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MarkerImportEvent_MarkerImportEvent_1((System.IntPtr)Object.getCPtr(in_segment_key), (System.IntPtr)Object.getCPtr(in_marker_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_MarkerImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Pairs a segment key with a marker attribute kit using the same wrapper lifecycle.
		/// </summary>
		public class MarkerAttributeImportEvent : Stream.ImportEvent
		{
			public SegmentKey segment_key
			{
				get { return new SegmentKey(HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_segment_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_segment_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public MarkerAttributeKit marker_attribute_kit
			{
				// The returned wrapper never deletes the native kit, because it is created with
				// ownership false.
				get { return new MarkerAttributeKit(HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_marker_attribute_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_marker_attribute_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal MarkerAttributeImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_delete(cptr);
			}

			~MarkerAttributeImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public MarkerAttributeImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_MarkerAttributeImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// Raw pointers of both arguments go to the native constructor, and ownership of the
			/// new event is taken by rebind.
			/// </summary>
			public MarkerAttributeImportEvent(SegmentKey in_segment_key, MarkerAttributeKit in_marker_attribute_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_MarkerAttributeImportEvent_1((System.IntPtr)Object.getCPtr(in_segment_key), (System.IntPtr)Object.getCPtr(in_marker_attribute_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_MarkerAttributeImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Keyed by the general Key type rather than SegmentKey, paired with a material mapping
		/// kit.
		/// </summary>
		public class MaterialImportEvent : Stream.ImportEvent
		{
			public Key key
			{
				// Returns a non-owning Key wrapper; what kind of key it refers to is not checked
				// here.
				get { return new Key(HPS_pinvoke.HPS_Stream_MaterialImportEvent_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MaterialImportEvent_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public MaterialMappingKit material_mapping_kit
			{
				get { return new MaterialMappingKit(HPS_pinvoke.HPS_Stream_MaterialImportEvent_material_mapping_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MaterialImportEvent_material_mapping_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal MaterialImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_MaterialImportEvent_delete(cptr);
			}

			~MaterialImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public MaterialImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MaterialImportEvent_MaterialImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// Any Key may be passed, since only its native pointer is forwarded.
			/// </summary>
			public MaterialImportEvent(Key in_key, MaterialMappingKit in_material_mapping_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MaterialImportEvent_MaterialImportEvent_1((System.IntPtr)Object.getCPtr(in_key), (System.IntPtr)Object.getCPtr(in_material_mapping_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_MaterialImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Targets a portfolio key with a name and an array of material kits, the only event here
		/// whose payload is a collection.
		/// </summary>
		public class MaterialPaletteDefinitionImportEvent : Stream.ImportEvent
		{
			public PortfolioKey portfolio_key
			{
				get { return new PortfolioKey(HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_portfolio_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_portfolio_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public string name
			{
				get
				{
					System.IntPtr temp;
					HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_name_get(cptr, out temp);
					InternalString ret = new InternalString(temp, true);
					string str = ret.ToString();
					ret.Dispose();
					if (HPS_pinvoke.HPSPendingException.Pending)
						throw HPS_pinvoke.HPSPendingException.Get();
					return str;
				}

				set { HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_name_set(cptr, value); }
			}
			/// <summary>
			/// Each read rebuilds the whole managed array from native data, so editing the returned
			/// array does not change the event until it is assigned back.
			/// </summary>
			public MaterialKit[] material_mapping_kit_array
			{
				get
				{
					System.IntPtr temp;
					HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_material_mapping_kit_array_get(cptr, out temp);
					// Unlike the name getter, the pending check comes before wrapping, so on
					// failure the out pointer is never wrapped or disposed here.
					if (HPS_pinvoke.HPSPendingException.Pending)
						throw HPS_pinvoke.HPSPendingException.Get();
					MaterialKit[] res;
					
					// MaterialKitArray takes ownership of the native array so that its Dispose
					// releases it once the elements have been extracted.
					MaterialKitArray ret = new MaterialKitArray(temp, true);
					// ShowArray fills res with managed MaterialKit wrappers, one per native
					// element.
					ret.ShowArray(out res);
					ret.Dispose();
					
				// Each element is passed through castObject and the result is cast back to
				// MaterialKit before it replaces the original entry.
				for (int res_i = 0; res_i < res.Length; res_i++)
					res[res_i] = (MaterialKit)HPS.hps.HPSInternalTypeCast.castObject(res[res_i]);

					return res;
				}

				set
				{
				System.IntPtr[] temp;
				
				// The managed kits are turned into a parallel array of native pointers; for three
				// kits, temp holds three pointers.
				MaterialKitArray.ToCptrArray(value, out temp);
				// The element count is sent as a ulong taken from temp, so with three kits the
				// native setter receives 3.
				HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_material_mapping_kit_array_set(cptr, temp, (ulong)temp.Length);
				}
			}
			internal MaterialPaletteDefinitionImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_delete(cptr);
			}

			~MaterialPaletteDefinitionImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public MaterialPaletteDefinitionImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_MaterialPaletteDefinitionImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			public MaterialPaletteDefinitionImportEvent(PortfolioKey in_portfolio_key, string  in_name, MaterialKit[] in_material_mapping_kit_array) : this(System.IntPtr.Zero, false)
			{
				// The kit array is converted to native pointers before the constructor call, as
				// the setter does.
				System.IntPtr[] cptr5;
						MaterialKitArray.ToCptrArray(in_material_mapping_kit_array, out cptr5);
				// The count here comes from the managed array's Length as an int, while the setter
				// sends the pointer array's length as a ulong.
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_MaterialPaletteDefinitionImportEvent_1((System.IntPtr)Object.getCPtr(in_portfolio_key), in_name, cptr5, in_material_mapping_kit_array.Length);
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_MaterialPaletteDefinitionImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Pairs a segment key with a palette name only; unlike the definition event it carries no
		/// kits.
		/// </summary>
		public class MaterialPaletteImportEvent : Stream.ImportEvent
		{
			public SegmentKey segment_key
			{
				get { return new SegmentKey(HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_segment_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_segment_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public string name
			{
				get
				{
					System.IntPtr temp;
					// Same copy-out sequence as the other name getters: native pointer, owning
					// InternalString, managed copy, then release.
					HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_name_get(cptr, out temp);
					InternalString ret = new InternalString(temp, true);
					string str = ret.ToString();
					ret.Dispose();
					if (HPS_pinvoke.HPSPendingException.Pending)
						throw HPS_pinvoke.HPSPendingException.Get();
					return str;
				}

				// The new name is marshaled as a managed string in a single call with no
				// pending-exception check afterward.
				set { HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_name_set(cptr, value); }
			}
			internal MaterialPaletteImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_delete(cptr);
			}

			~MaterialPaletteImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public MaterialPaletteImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_MaterialPaletteImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// Builds the native event from a segment key pointer and a name string, then binds and
			/// owns it.
			/// </summary>
			public MaterialPaletteImportEvent(SegmentKey in_segment_key, string  in_name) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_MaterialPaletteImportEvent_1((System.IntPtr)Object.getCPtr(in_segment_key), in_name);
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_MaterialPaletteImportEvent_GetClassID(  );
			}

		}

		/// <summary>
		/// Pairs a general Key with a matrix kit under the same lifecycle rules as the other
		/// events.
		/// </summary>
		public class MatrixImportEvent : Stream.ImportEvent
		{
			public Key key
			{
				get { return new Key(HPS_pinvoke.HPS_Stream_MatrixImportEvent_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MatrixImportEvent_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public MatrixKit matrix_kit
			{
				get { return new MatrixKit(HPS_pinvoke.HPS_Stream_MatrixImportEvent_matrix_kit_get(cptr), false); }
				// The pointer is taken through MatrixKit.getCPtr rather than Object.getCPtr, as in
				// the two-argument constructor below.
				set { HPS_pinvoke.HPS_Stream_MatrixImportEvent_matrix_kit_set(cptr, (System.IntPtr)MatrixKit.getCPtr(value)); }
			}
			internal MatrixImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_MatrixImportEvent_delete(cptr);
			}

			~MatrixImportEvent()
			{
				Dispose();
			}
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public MatrixImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MatrixImportEvent_MatrixImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}

			/// <summary>
			/// Both arguments are reduced to native pointers before the call; the event is owned
			/// once rebind runs.
			/// </summary>
			public MatrixImportEvent(Key in_key, MatrixKit in_matrix_kit) : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MatrixImportEvent_MatrixImportEvent_1((System.IntPtr)Object.getCPtr(in_key), (System.IntPtr)MatrixKit.getCPtr(in_matrix_kit));
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


			public System.IntPtr GetClassID()
			{
				return  HPS_pinvoke.HPS_Stream_MatrixImportEvent_GetClassID(  );
			}

		}

		public partial class MeshImportEvent : Stream.ImportEvent
		{
			/// <summary>
			/// Mesh events pair a segment key with a mesh kit; reads return non-owning wrappers
			/// over what the native event holds.
			/// </summary>
			public SegmentKey segment_key
			{
				get { return new SegmentKey(HPS_pinvoke.HPS_Stream_MeshImportEvent_segment_key_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MeshImportEvent_segment_key_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			public MeshKit mesh_kit
			{
				// A new non-owning MeshKit wrapper is made on every read, so disposing it leaves
				// the mesh data held by the event untouched.
				get { return new MeshKit(HPS_pinvoke.HPS_Stream_MeshImportEvent_mesh_kit_get(cptr), false); }
				set { HPS_pinvoke.HPS_Stream_MeshImportEvent_mesh_kit_set(cptr, (System.IntPtr)Object.getCPtr(value)); }
			}
			internal MeshImportEvent(System.IntPtr cPtr, bool cMemoryOwn)
			   : base(cPtr, cMemoryOwn)
			{
			}

			protected internal override void deleteCptr()
			{
				HPS_pinvoke.HPS_Stream_MeshImportEvent_delete(cptr);
			}

			~MeshImportEvent()
			{
				Dispose();
			}
			/// <summary>
			/// As with every other event here, only a wrapper that owns its native object deletes
			/// it, and the handle is zeroed either way.
			/// </summary>
			public override void Dispose()
			{
				lock(this)
				{
					if (cptr.Handle != System.IntPtr.Zero)
					{
						if (cMemOwn)
						{
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			/// <summary>
			/// Creates an empty owned native mesh event; its key and kit are set afterward through
			/// the properties.
			/// </summary>
			public MeshImportEvent() : this(System.IntPtr.Zero, false)
			{
				System.IntPtr retVal = HPS_pinvoke.HPS_Stream_MeshImportEvent_MeshImportEvent_0();
				rebind(retVal, true);
				if (HPS_pinvoke.HPSPendingException.Pending)
				{
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}


		}
	}
}
