/*
 * Maps a general Event wrapper to the specific managed event type for errors, warnings, input,
 * keyboard, mouse, touch, timer, window and stream status notifications. castEvent reads the
 * object's class ID and compares it in turn with IDs that the static fields capture once, each
 * from a default-constructed instance of one candidate type. The first equal ID selects the type,
 * which is then built around cPtr.
 */
using HPS;
using System;


namespace HPS.hps {

internal class HPSInternalEventTypeCast {
  /// <summary>
  /// obj supplies only its class ID. On a match, the result is a new wrapper built from cPtr with
  /// the ownership flag cMemOwn, and obj itself is returned only when no ID matches.
  /// </summary>
  public static Event castEvent(Event obj, global::System.IntPtr cPtr, bool cMemOwn) {
    global::System.IntPtr classID = obj.GetClassID();
    if (classID == idErrorEvent)
      return new ErrorEvent(cPtr, cMemOwn);
    if (classID == idFocusLostEvent)
      return new FocusLostEvent(cPtr, cMemOwn);
    if (classID == idHideKeyboardEvent)
      return new HideKeyboardEvent(cPtr, cMemOwn);
    if (classID == idHighlightEvent)
      return new HighlightEvent(cPtr, cMemOwn);
    if (classID == idImportStatusEvent)
      return new ImportStatusEvent(cPtr, cMemOwn);
    if (classID == idInformationEvent)
      return new InformationEvent(cPtr, cMemOwn);
    // InputEvent is tested before KeyboardEvent, MouseEvent and TouchEvent. Each test is an exact
    // pointer equality, so as long as the IDs differ, the order decides only how many comparisons
    // run, not which wrapper is returned.
    if (classID == idInputEvent)
      return new InputEvent(cPtr, cMemOwn);
    if (classID == idKeyboardEvent)
      return new KeyboardEvent(cPtr, cMemOwn);
    if (classID == idMouseEvent)
      return new MouseEvent(cPtr, cMemOwn);
    if (classID == idShowKeyboardEvent)
      return new ShowKeyboardEvent(cPtr, cMemOwn);
    if (classID == idStandAloneWindowEvent)
      return new StandAloneWindowEvent(cPtr, cMemOwn);
    if (classID == idStream_ExportStartedEvent)
      return new Stream.ExportStartedEvent(cPtr, cMemOwn);
    if (classID == idStream_ImportCompletedEvent)
      return new Stream.ImportCompletedEvent(cPtr, cMemOwn);
    if (classID == idTextInputEvent)
      return new TextInputEvent(cPtr, cMemOwn);
    if (classID == idTimerTickEvent)
      return new TimerTickEvent(cPtr, cMemOwn);
    if (classID == idTouchEvent)
      return new TouchEvent(cPtr, cMemOwn);
    if (classID == idUpdateCompletedEvent)
      return new UpdateCompletedEvent(cPtr, cMemOwn);
    // The trailing else binds only to this last test. Every earlier branch returns, though, so obj
    // is reached only after all tests fail.
    if (classID == idWarningEvent)
      return new WarningEvent(cPtr, cMemOwn);
    else
      return obj;
  }

  /// <summary>
  /// Each initializer constructs a wrapper just to read its class ID. The scheme relies on
  /// GetClassID giving the same value for every instance of a type.
  /// </summary>
  private static global::System.IntPtr idErrorEvent = new ErrorEvent().GetClassID();
  private static global::System.IntPtr idFocusLostEvent = new FocusLostEvent().GetClassID();
  private static global::System.IntPtr idHideKeyboardEvent = new HideKeyboardEvent().GetClassID();
  private static global::System.IntPtr idHighlightEvent = new HighlightEvent().GetClassID();
  private static global::System.IntPtr idImportStatusEvent = new ImportStatusEvent().GetClassID();
  private static global::System.IntPtr idInformationEvent = new InformationEvent().GetClassID();
  private static global::System.IntPtr idInputEvent = new InputEvent().GetClassID();
  private static global::System.IntPtr idKeyboardEvent = new KeyboardEvent().GetClassID();
  private static global::System.IntPtr idMouseEvent = new MouseEvent().GetClassID();
  private static global::System.IntPtr idShowKeyboardEvent = new ShowKeyboardEvent().GetClassID();
  private static global::System.IntPtr idStandAloneWindowEvent = new StandAloneWindowEvent().GetClassID();
  private static global::System.IntPtr idStream_ExportStartedEvent = new Stream.ExportStartedEvent().GetClassID();
  private static global::System.IntPtr idStream_ImportCompletedEvent = new Stream.ImportCompletedEvent().GetClassID();
  private static global::System.IntPtr idTextInputEvent = new TextInputEvent().GetClassID();
  private static global::System.IntPtr idTimerTickEvent = new TimerTickEvent().GetClassID();
  private static global::System.IntPtr idTouchEvent = new TouchEvent().GetClassID();
  private static global::System.IntPtr idUpdateCompletedEvent = new UpdateCompletedEvent().GetClassID();
  private static global::System.IntPtr idWarningEvent = new WarningEvent().GetClassID();
}
}
