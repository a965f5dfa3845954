/*
 * STAND-IN, not the engine (see standin.h): the stock operators of hps_sprk_ops that the jobs reach.
 * The library reports errors through the core's callbacks, as its bindings do.
 */
#include "standin.h"

using namespace sd;

// SelectOperator: a triggered mouse press selects by point at its location in the event's window
// and keeps the result as its active selection.
struct SelectOperator : Operator {
  SelectionOptionsKit options;
  SelectionResults active;
  SelectOperator(uint32_t b, uint32_t m) : Operator(b, m) {}
  bool own(Method m, MouseState *s) override {
    if (m != MouseDown) return Operator::own(m, s);
    if (!s->source || !call(IsMouseTriggered, s)) return false;
    select_point(s->source, s->location, options, active);
    return true;
  }
};
static SelectOperator *select_operator(void *p) { return as<SelectOperator>(p, "select operator"); }

EXPORT void *CSHARP_HPS_SelectOperator_SelectOperator_0_2(int) { return new OperatorHolder(new SelectOperator(1, 0)); }
EXPORT void *CSHARP_HPS_SelectOperator_SelectOperator_0_0(uint32_t *b, uint32_t *m, int) { return new OperatorHolder(new SelectOperator(*b, *m)); }
EXPORT void *CSHARP_HPS_SelectOperator_rentalPtrGet(void *holder) {
  OperatorHolder *h = as<OperatorHolder>(holder, "operator");
  return h ? h->op : nullptr;
}
// Its callbacks in its own order, onto the operator's.
EXPORT void CSHARP_HPS_SelectOperator_RegisterCallbacks(void *p, Callback c0, Callback c1, Callback c2, Callback c3, Callback c4, Callback c5,
                                                        Callback c6, Callback c7, Callback c8, Callback c9, Callback c10, Callback c11,
                                                        Callback c12, Callback c13, Callback c14, Callback c15, Callback c16, Callback c17,
                                                        Callback c18, Callback c19, Callback c20, Callback c21, Callback c22, Callback c23,
                                                        Callback c24) {
  SelectOperator *o = select_operator(p);
  if (!o) return;
  const Callback given[] = {c0, c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c15, c16, c17, c18, c19, c20, c21, c22, c23, c24};
  const Operator::Method order[] = {Operator::GetName, Operator::MouseDown, Operator::TouchDown, Operator::ObjectType, Operator::Assign,
                                    Operator::Equals, Operator::MouseUp, Operator::MouseMove, Operator::MouseWheel, Operator::MouseEnter,
                                    Operator::MouseLeave, Operator::TouchUp, Operator::TouchMove, Operator::KeyDown, Operator::KeyUp,
                                    Operator::TextInput, Operator::TimerTick, Operator::ViewAttached, Operator::ViewDetached,
                                    Operator::ModelAttached, Operator::ModelDetached, Operator::IsMouseTriggered, Operator::TypeMethod,
                                    Operator::Empty, Operator::Reset};
  for (int i = 0; i < Operator::MethodCount; ++i) o->cb[order[i]] = given[i];
}
EXPORT void *CSHARP_HPS_SelectOperator_GetActiveSelection(void *p) {
  SelectionResults *r = new SelectionResults;
  if (SelectOperator *o = select_operator(p)) r->hits = o->active.hits;
  return r;
}
