/*
 * Turns a base-typed Event into the concrete wrapper class that matches its class ID, so callers
 * can work with a typed event. When the class is first used, each static field builds one
 * throwaway instance of a concrete event type and keeps that instance's class ID. castEvent reads
 * the incoming event's ID, compares it against those fields one by one, and on a match builds the
 * concrete wrapper over the given native pointer with the same ownership flag. An ID with no match
 * returns the original object unchanged.
 */
using System;
 

namespace HPS.sprk_ops 
{
  /// <summary>
  /// Keeps no per-call state: the ID fields are set once when the type is initialized and are only
  /// read after that.
  /// </summary>
  class HPSInternalEventTypeCast 
  {
    /// <summary>
    /// Each field creates a temporary instance only to read its class ID. That instance is never
    /// stored, and only the ID value is kept.
    /// </summary>
    static nint idAnnotationOperator_AnnotationInsertedEvent = new AnnotationOperator.AnnotationInsertedEvent().GetClassID();
    /// <summary>
    /// The cast to Event makes the call resolve through the Event type, the same static type
    /// castEvent uses when it reads its argument's ID. This keeps the stored value and the compared
    /// value coming from the same method.
    /// </summary>
    static nint idCameraChangedEvent = ((Event)new CameraChangedEvent()).GetClassID();
    static nint idCanvasDeletedEvent = ((Event)new CanvasDeletedEvent()).GetClassID();
    static nint idCaptureActivationEvent = ((Event)new CaptureActivationEvent()).GetClassID();
    static nint idComponentHiddenEvent = ((Event)new ComponentHiddenEvent()).GetClassID();
    static nint idComponentHighlightEvent = ((Event)new ComponentHighlightEvent()).GetClassID();
    static nint idComponentIsolatedEvent = ((Event)new ComponentIsolatedEvent()).GetClassID();
    static nint idComponentResetEvent = ((Event)new ComponentResetEvent()).GetClassID();
    static nint idComponentShownEvent = ((Event)new ComponentShownEvent()).GetClassID();
    static nint idErrorEvent = ((Event)new ErrorEvent()).GetClassID();
    static nint idFilterActivationEvent = ((Event)new FilterActivationEvent()).GetClassID();
    static nint idFocusLostEvent = ((Event)new FocusLostEvent()).GetClassID();
    static nint idHandlesOperator_GeometryTransformedEvent = new HandlesOperator.GeometryTransformedEvent().GetClassID();
    static nint idHideKeyboardEvent = ((Event)new HideKeyboardEvent()).GetClassID();
    static nint idHighlightEvent = ((Event)new HighlightEvent()).GetClassID();
    static nint idImportStatusEvent = ((Event)new ImportStatusEvent()).GetClassID();
    static nint idInformationEvent = ((Event)new InformationEvent()).GetClassID();
    static nint idInputEvent = ((Event)new InputEvent()).GetClassID();
    static nint idKeyboardEvent = ((Event)new KeyboardEvent()).GetClassID();
    static nint idLayoutDeletedEvent = ((Event)new LayoutDeletedEvent()).GetClassID();
    static nint idLayoutDetachedEvent = ((Event)new LayoutDetachedEvent()).GetClassID();
    static nint idMarkupOperator_MarkupInsertedEvent = new MarkupOperator.MarkupInsertedEvent().GetClassID();
    static nint idMeasurementOperator_MeasurementEvent = new MeasurementOperator.MeasurementEvent().GetClassID();
    static nint idModelDeletedEvent = ((Event)new ModelDeletedEvent()).GetClassID();
    static nint idModelDetachedEvent = ((Event)new ModelDetachedEvent()).GetClassID();
    static nint idMouseEvent = ((Event)new MouseEvent()).GetClassID();
    static nint idShowKeyboardEvent = ((Event)new ShowKeyboardEvent()).GetClassID();
    static nint idSmoothTransitionCompleteEvent = ((Event)new SmoothTransitionCompleteEvent()).GetClassID();
    static nint idStandAloneWindowEvent = ((Event)new StandAloneWindowEvent()).GetClassID();
    /// <summary>
    /// Nested types such as the two under Stream are cast to Event in the same way as the top-level
    /// ones.
    /// </summary>
    static nint idStream_ExportStartedEvent = ((Event)new Stream.ExportStartedEvent()).GetClassID();
    static nint idStream_ImportCompletedEvent = ((Event)new Stream.ImportCompletedEvent()).GetClassID();
    static nint idTextInputEvent = ((Event)new TextInputEvent()).GetClassID();
    static nint idTimerTickEvent = ((Event)new TimerTickEvent()).GetClassID();
    static nint idTouchEvent = ((Event)new TouchEvent()).GetClassID();
    static nint idUpdateCompletedEvent = ((Event)new UpdateCompletedEvent()).GetClassID();
    static nint idViewDeletedEvent = ((Event)new ViewDeletedEvent()).GetClassID();
    static nint idViewDetachedEvent = ((Event)new ViewDetachedEvent()).GetClassID();
    static nint idWarningEvent = ((Event)new WarningEvent()).GetClassID();

    /// <summary>
    /// cPtr and cMemOwn go to the new wrapper unchanged, so the result wraps that native pointer
    /// and takes whatever ownership the flag grants. obj itself is not changed or disposed here.
    /// For example, if obj's ID equals idMouseEvent, the result is new MouseEvent(cPtr, cMemOwn),
    /// and the caller should use it in place of obj.
    /// </summary>
    public static Event castEvent(Event obj, IntPtr cPtr, bool cMemOwn)
    {
      // The ID is read once and then compared by plain equality. The order of the checks matters
      // only if two fields hold equal values, in which case the earlier check wins and the later
      // type is never produced.
      nint classId = obj.GetClassID();
      if (classId == idAnnotationOperator_AnnotationInsertedEvent)
        return new AnnotationOperator.AnnotationInsertedEvent(cPtr, cMemOwn);
      if (classId == idCameraChangedEvent)
        return new CameraChangedEvent(cPtr, cMemOwn);
      if (classId == idCanvasDeletedEvent)
        return new CanvasDeletedEvent(cPtr, cMemOwn);
      if (classId == idCaptureActivationEvent)
        return new CaptureActivationEvent(cPtr, cMemOwn);
      if (classId == idComponentHiddenEvent)
        return new ComponentHiddenEvent(cPtr, cMemOwn);
      if (classId == idComponentHighlightEvent)
        return new ComponentHighlightEvent(cPtr, cMemOwn);
      if (classId == idComponentIsolatedEvent)
        return new ComponentIsolatedEvent(cPtr, cMemOwn);
      if (classId == idComponentResetEvent)
        return new ComponentResetEvent(cPtr, cMemOwn);
      if (classId == idComponentShownEvent)
        return new ComponentShownEvent(cPtr, cMemOwn);
      if (classId == idErrorEvent)
        return new ErrorEvent(cPtr, cMemOwn);
      if (classId == idFilterActivationEvent)
        return new FilterActivationEvent(cPtr, cMemOwn);
      if (classId == idFocusLostEvent)
        return new FocusLostEvent(cPtr, cMemOwn);
      // Nested operator event types are matched the same way as top-level ones, and their
      // constructors take the same pointer-and-ownership pair.
      if (classId == idHandlesOperator_GeometryTransformedEvent)
        return new HandlesOperator.GeometryTransformedEvent(cPtr, cMemOwn);
      if (classId == idHideKeyboardEvent)
        return new HideKeyboardEvent(cPtr, cMemOwn);
      if (classId == idHighlightEvent)
        return new HighlightEvent(cPtr, cMemOwn);
      if (classId == idImportStatusEvent)
        return new ImportStatusEvent(cPtr, cMemOwn);
      if (classId == idInformationEvent)
        return new InformationEvent(cPtr, cMemOwn);
      if (classId == idInputEvent)
        return new InputEvent(cPtr, cMemOwn);
      if (classId == idKeyboardEvent)
        return new KeyboardEvent(cPtr, cMemOwn);
      if (classId == idLayoutDeletedEvent)
        return new LayoutDeletedEvent(cPtr, cMemOwn);
      if (classId == idLayoutDetachedEvent)
        return new LayoutDetachedEvent(cPtr, cMemOwn);
      if (classId == idMarkupOperator_MarkupInsertedEvent)
        return new MarkupOperator.MarkupInsertedEvent(cPtr, cMemOwn);
      if (classId == idMeasurementOperator_MeasurementEvent)
        return new MeasurementOperator.MeasurementEvent(cPtr, cMemOwn);
      if (classId == idModelDeletedEvent)
        return new ModelDeletedEvent(cPtr, cMemOwn);
      if (classId == idModelDetachedEvent)
        return new ModelDetachedEvent(cPtr, cMemOwn);
      if (classId == idMouseEvent)
        return new MouseEvent(cPtr, cMemOwn);
      if (classId == idShowKeyboardEvent)
        return new ShowKeyboardEvent(cPtr, cMemOwn);
      if (classId == idSmoothTransitionCompleteEvent)
        return new SmoothTransitionCompleteEvent(cPtr, cMemOwn);
      if (classId == idStandAloneWindowEvent)
        return new StandAloneWindowEvent(cPtr, cMemOwn);
      // The two Stream types are matched like the rest and get the same pointer and flag.
      if (classId == idStream_ExportStartedEvent)
        return new Stream.ExportStartedEvent(cPtr, cMemOwn);
      if (classId == idStream_ImportCompletedEvent)
        return new Stream.ImportCompletedEvent(cPtr, cMemOwn);
      if (classId == idTextInputEvent)
        return new TextInputEvent(cPtr, cMemOwn);
      if (classId == idTimerTickEvent)
        return new TimerTickEvent(cPtr, cMemOwn);
      if (classId == idTouchEvent)
        return new TouchEvent(cPtr, cMemOwn);
      if (classId == idUpdateCompletedEvent)
        return new UpdateCompletedEvent(cPtr, cMemOwn);
      if (classId == idViewDeletedEvent)
        return new ViewDeletedEvent(cPtr, cMemOwn);
      if (classId == idViewDetachedEvent)
        return new ViewDetachedEvent(cPtr, cMemOwn);
      // This is the last known type. Any new concrete event type needs both an ID field above and
      // a check before the fallback, or it will come back as a plain Event.
      if (classId == idWarningEvent)
        return new WarningEvent(cPtr, cMemOwn);
      // No stored ID matched, so the caller gets back the same base-typed object it passed in, and
      // cPtr and cMemOwn go unused.
      return obj;
    }
  }
}
