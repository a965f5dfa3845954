/*
 * Edits the ordered stack of portfolio keys attached to one segment: a control is created for a
 * SegmentKey, and every later call acts on that segment's stack through the control's native
 * handle. Push adds a portfolio on top, Pop and UnsetTop remove the top one, Set clears the stack
 * before pushing, and UnsetEverything empties it, while GetCount, ShowTop and Show only read it.
 * Portfolio keys returned from native code arrive as generic PortfolioKey wrappers and are recast
 * through HPSInternalTypeCast so their managed class matches their native type. A native error is
 * rethrown right after the call that raised it.
 */
using System;
namespace HPS {
  /// <summary>
  /// @brief Class for providing a portfolio ordering within HPS::SegmentKey.
  /// @ingroup ViewingControls
  /// 
  /// The PortfolioControl class is used within a HPS::SegmentKey::GetControl() in order to manage the portfolios affecting the rendering of geometry within a SegmentKey.
  /// 
  /// When geometry activates a HPS::MaterialMappingAttribute within a material mapping portfolio, the base material portfolio, if any, is used to fill in any remaining properties which do not have a valid mapping.
  /// @see HPS::SegmentKey:GetControl(), HPS::BasePortfolio, HPS::BaseVisibilityPortfolio, HPS::LightingMappingPortfolio, HPS::MaterialMappingPortfolio, HPS::ModellingMatrixPortfolio, HPS::NormalMappingPortfolio, HPS::TextureMappingPortfolio, HPS::VisibilityControlPortfolio
  /// </summary>
  public class PortfolioControl ///< Public instantiable class.
    : Control
  {
    /// <summary>
    /// Binds to an existing native control handle; cMemoryOwn decides whether Dispose releases it.
    /// </summary>
    internal PortfolioControl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {}

    protected internal override void deleteCptr()
    {HPS_pinvoke.HPS_PortfolioControl_delete(cptr);}

    ~PortfolioControl()
    {Dispose();}

    /// <summary>
    /// Releases the underlying unmanaged memory.
    /// </summary>
    public override void Dispose()
    {
      // The lock makes the finalizer and an explicit Dispose take turns over the handle.
      lock(this)
      {
        if(cptr.Handle != global::System.IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // Ownership is dropped before the delete so a repeated Dispose frees nothing further.
            cMemOwn = false;
            deleteCptr();
          }
          // A zero handle marks the control as released; later calls still reach base.Dispose.
          cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a PortfolioControl object to be used with the given SegmentKey.
    /// </summary>
    /// <param name="in_seg">Segment for which to set portfolios.</param>
    public PortfolioControl(SegmentKey in_seg)
      :this(global::System.IntPtr.Zero, false) {
      // A null segment returns before any native call, leaving a control with a zero handle that
      // it does not own.
      if ((in_seg as Key) == null) {return;}
      // The native control is created for this segment's handle, and all later stack edits go to
      // that segment.
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PortfolioControl_PortfolioControl_0(Object.getCPtr(in_seg, false));
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Create a copy of another control.
    /// </summary>
    /// <param name="in_that">Instance of a PortfolioControl.</param>
    public PortfolioControl(PortfolioControl in_that)
      :this(global::System.IntPtr.Zero, false) {
      // A null source gives an unbound control; otherwise the native side copies the source
      // control.
      if (in_that == null) {return;}
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PortfolioControl_PortfolioControl_1(Object.getCPtr(in_that, false));
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Type of objects this control points to. 
    /// </summary>
    /// <returns>
    ///Type of objects this control points to.
    /// </returns>
    /// <see cref="HPS.ObjectTypeIdentifier.HPS_TYPE">ObjectTypeIdentifier</see>
    public override Type Type()
    {
      // Reports the type of the objects this control manages, which is separate from ObjectType,
      // the type of the control itself.
      Type retval = HPS_pinvoke.HPS_PortfolioControl_Type(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Type for self-assessment. 
    /// </summary>
    /// <returns>
    ///Type enum corresponding to the object type.
    /// </returns>
    /// <see cref="HPS.ObjectTypeIdentifier.HPS_TYPE">ObjectTypeIdentifier</see>
    public override Type ObjectType()
    {
      Type retval = HPS_pinvoke.HPS_PortfolioControl_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Return the number of portfolios referenced by this object.
    /// </summary>
    /// <returns>
    ///Number of portfolios in this control object.
    /// </returns>
    public ulong GetCount()
    {
      // The count comes from native code; for example, after Set with three portfolios and one Pop
      // it is 2.
      ulong retval = HPS_pinvoke.HPS_PortfolioControl_GetCount(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Push the given portfolio to the top of the stack. 
    /// </summary>
    /// <param name="in_portfolio">Reference to an existing portfolio.</param>
    /// <returns>
    ///This PortfolioControl.
    /// </returns>
    public PortfolioControl Push(PortfolioKey in_portfolio)
    {
      // The portfolio is added on top without removing any existing entry.
      HPS_pinvoke.HPS_PortfolioControl_Push(cptr, Object.getCPtr(in_portfolio, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Pop the given portfolio from the current segment.
    /// </summary>
    /// <returns>
    ///True if a value was popped from the stack, or false if there are no portfolios in the stack.
    /// </returns>
    public bool Pop()
    {
      // Unlike UnsetTop, this reports through its result whether the stack held anything to
      // remove.
      bool retval = HPS_pinvoke.HPS_PortfolioControl_Pop_0(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }
    /// <summary>
      /// Pop the top portfolio from the stack and return it. 
      /// </summary>
      /// <param name="out_portfolio">PortfolioKey to load the popped portfolio into.</param>
      /// <returns>
    ///True if a value was popped from the stack, or false if there are no portfolios in the stack.
      /// </returns>
      public bool Pop(out PortfolioKey out_portfolio)
      {
        // An empty key is created first so out_portfolio is always a live object, even when
        // nothing is popped.
        out_portfolio = new PortfolioKey();
        bool retval = HPS_pinvoke.HPS_PortfolioControl_Pop_1(cptr, Object.getCPtr(out_portfolio, false));
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        // When the popped key's Type differs from its ObjectType, it is rewrapped as the matching
        // class.
        if (out_portfolio.Type() != out_portfolio.ObjectType())
          out_portfolio = (PortfolioKey)HPS.hps.HPSInternalTypeCast.castObject(out_portfolio);
        return retval;
      }

    /// <summary>
    /// Clear the current portfolio and push the given portfolio to the top of the stack. 
    /// </summary>
    /// <param name="in_portfolio">Reference to an existing portfolio.</param>
    /// <returns>
    ///This PortfolioControl.
    /// </returns>
    public PortfolioControl Set(PortfolioKey in_portfolio)
    {
      // Clears the whole stack and leaves only this portfolio, so GetCount then returns 1.
      HPS_pinvoke.HPS_PortfolioControl_Set_0(cptr, Object.getCPtr(in_portfolio, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Clear the current portfolio and push the given portfolios to the top of the stack.
    /// </summary>
    /// <param name="in_portfolios">Array of references to an existing portfolio.</param>
    /// <returns>
    ///This PortfolioControl.
    /// </returns>
    public PortfolioControl Set(PortfolioKey[] in_portfolios)
    {
      // The managed keys are turned into an array of native handles before the call; in_portfolios
      // must not be null.
      HPS.PortfolioKeyArray.ToCptrArray(in_portfolios, out System.IntPtr[] in_portfolios_array);
      // The length is passed as an int, so the stack is replaced by all the given portfolios; for
      // example three keys give a count of 3.
      HPS_pinvoke.HPS_PortfolioControl_Set_1(cptr, in_portfolios_array, (int) in_portfolios.Length);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Remove the top portfolio from the current segment.
    /// </summary>
    /// <returns>
    ///This PortfolioControl.
    /// </returns>
    public PortfolioControl UnsetTop()
    {
      // Removes the top portfolio without reporting whether there was one; use Pop when that
      // matters.
      HPS_pinvoke.HPS_PortfolioControl_UnsetTop(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Remove all portfolios from the current segment.
    /// </summary>
    /// <returns>
    ///This PortfolioControl.
    /// </returns>
    public PortfolioControl UnsetEverything()
    {
      // Empties the stack, after which GetCount returns 0 and Show returns false.
      HPS_pinvoke.HPS_PortfolioControl_UnsetEverything(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Return the portfolio at the top of the stack.
    /// </summary>
    /// <param name="out_portfolio">Reference to an existing portfolio.</param>
    /// <returns>
    ///True if there is an object in the frontmost position of this portfolio control; false otherwise.
    /// </returns>
    public bool ShowTop(out PortfolioKey out_portfolio)
    {
      // An empty key is created first so out_portfolio is assigned even when the stack is empty.
      out_portfolio = new PortfolioKey();
      bool retval = HPS_pinvoke.HPS_PortfolioControl_ShowTop(cptr, Object.getCPtr(out_portfolio, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // The shown key is rewrapped as the matching class when its Type differs from its
      // ObjectType.
      if (out_portfolio.Type() != out_portfolio.ObjectType())
        out_portfolio = (PortfolioKey)HPS.hps.HPSInternalTypeCast.castObject(out_portfolio);
      return retval;
    }

    /// <summary>
    /// Return list of HPS_PortfolioKey objects referenced by this object.
    /// </summary>
    /// <param name="out_portfolios">PortfolioKeys referenced by this portfolio control.</param>
    /// <returns>
    ///True if this control has any portfolios attached, otherwise false.
    /// </returns>
    public bool Show(out PortfolioKey[] out_portfolios)
    {
        // out_portfolios starts as an empty array and is then overwritten by the native copy.
        out_portfolios = new PortfolioKey[0] { };
      bool retval = HPS_pinvoke.HPS_PortfolioControl_Show(cptr, out global::System.IntPtr out_portfolios_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // The owning wrapper copies the keys into out_portfolios and then frees the native array.
      HPS.PortfolioKeyArray out_portfolios_array = new HPS.PortfolioKeyArray(out_portfolios_cptr, true);
      out_portfolios_array.ShowArray(out out_portfolios);
      out_portfolios_array.Dispose();
      // Every element is recast, not only those whose types differ, so each entry ends up as the
      // class that matches its native portfolio type.
      for (int i = 0; i < out_portfolios.Length; ++i)
        out_portfolios[i] = (PortfolioKey)HPS.hps.HPSInternalTypeCast.castObject(out_portfolios[i]);
      return retval;
    }
  } //end class PortfolioControl
} // end namespace HPS
