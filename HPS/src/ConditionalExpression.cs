/*
 * Wraps a native conditional expression so managed code can build visibility conditions from a
 * name, a number, an intrinsic or other expressions, combine them with logical and comparison
 * operators, read their parts back and test them against sets of active names. Every public
 * constructor first creates an empty, non-owning wrapper and then binds it to the pointer a native
 * factory returns, marking it owned so that Dispose or the finalizer releases it. Every native
 * call is followed by a check of HPSPendingException, which turns a recorded native error into a
 * managed throw. Each combining method returns a fresh wrapper that owns the native result.
 */
using System;
using System.Runtime.InteropServices;
namespace HPS {
    /// <summary>
    /// The members cptr, cMemOwn, rebind and getCPtr used throughout come from the Object base
    /// class, so the handle and ownership flag that this class reads and clears are shared with
    /// that base.
    /// </summary>
    public class ConditionalExpression : Object
    {
        /// <summary>
        /// Only records a native pointer and an ownership flag, with no native call. The public
        /// constructors chain here with IntPtr.Zero and false before binding a real pointer. The
        /// operator methods call it with true to adopt the expression the native side has just
        /// built.
        /// </summary>
        internal ConditionalExpression( IntPtr cPtr, bool cMemoryOwn): base(cPtr, cMemoryOwn) {
        }
        /// <summary>
        /// Dispose calls this only after it has seen a non-zero handle and an ownership flag that
        /// was still set, and after clearing that flag.
        /// </summary>
        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_ConditionalExpression_delete(cptr);
        }
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. An owned
        /// native expression is therefore still released when the wrapper is collected.
        /// </summary>
        ~ConditionalExpression(){
            Dispose();
        }
        public override void Dispose() {
            // The lock on the instance keeps two threads that dispose the same wrapper from both
            // seeing the ownership flag set and deleting the native object twice.
            lock(this) {
                // A zero handle means the wrapper was already disposed or never bound, for example
                // a copy of null. Repeated Dispose calls therefore skip straight to suppression
                // and base cleanup.
                if(cptr.Handle != IntPtr.Zero) {
                    if (cMemOwn) {
                        // The flag is cleared before the delete, so a re-entrant call finds the
                        // wrapper no longer owning and cannot delete again.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // The handle is zeroed for non-owning wrappers too. Later calls through this
                    // instance then hand a null pointer to native code instead of a pointer to an
                    // object someone else may have freed.
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                // Without this call the finalizer would run later and call Dispose again on an
                // already released wrapper.
                GC.SuppressFinalize(this);
                // Base cleanup runs under the same lock, after this class has dropped its pointer.
                base.Dispose();
            }
        }
        ///<summary>
        /// Default constructor.
        /// </summary>
        public ConditionalExpression() : this(IntPtr.Zero, false)
        {
            // The pointer is bound as owned before the pending-error check. If an exception is
            // then thrown, the wrapper still holds and will later release whatever pointer came
            // back.
            IntPtr tmp = HPS_pinvoke.HPS_ConditionalExpression_ConditionalExpression_0();
            rebind(tmp, true);
            // Native failures are recorded as pending rather than thrown across the P/Invoke
            // boundary. They surface here as a managed exception, so this check must follow every
            // native call.
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
        ///<summary>
        /// Creates a conditional expression from a Boolean objecy name.
        /// </summary>
        /// <param name="in_condition">
        /// Boolean object name used to test conditional visibility.
        /// </param>
        public ConditionalExpression(String in_condition) : this(IntPtr.Zero, false)
        {
            // The name string is marshalled by the P/Invoke declaration. The resulting expression
            // is what IsSatisfiedBy later matches against the names it is given.
            IntPtr tmp = HPS_pinvoke.HPS_ConditionalExpression_ConditionalExpression_1(in_condition);
            rebind(tmp, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
        ///<summary>
        /// Creates a conditional expression from a real number.
        /// </summary>
        /// <param name="in_number">Real number used to test conditional visibility.
        /// A non-zero number will result in the conditional object being visible, while
        /// zero will not render the conditional object.
        /// </param>
        public ConditionalExpression(float in_number) : this(IntPtr.Zero, false)
        {
            // As the parameter summary states, zero is the only hiding value: 0f gives an
            // expression that does not show its object, while 1.5f or -2f give one that does.
            IntPtr tmp = HPS_pinvoke.HPS_ConditionalExpression_ConditionalExpression_2(in_number);
            rebind(tmp, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
        ///<summary>
        /// Constructs a conditional expression implying one of the intrinsic conditions.
        /// </summary>
        /// <param name="in_special">
        /// See the Intrinsic enum.
        /// </param>
        public ConditionalExpression(Condition.Intrinsic in_special) : this(IntPtr.Zero, false)
        {
            // The enum value is passed by value. ShowIntrinsic later reports it through the same
            // Condition.Intrinsic type.
            IntPtr tmp = HPS_pinvoke.HPS_ConditionalExpression_ConditionalExpression_3(in_special);
            rebind(tmp, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
        ///<summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="in_that">
        /// Conditional expression to be copied.
        /// </param>
        public ConditionalExpression(ConditionalExpression in_that) : this(IntPtr.Zero, false)
        {
            // A null source is not an error. The constructor returns with a zero handle and no
            // ownership, giving an empty wrapper that Dispose skips.
            if(in_that == null)
                return;
            // The result is bound as owned by this wrapper, regardless of whether in_that owns its
            // own pointer.
            IntPtr tmp = HPS_pinvoke.HPS_ConditionalExpression_ConditionalExpression_4(ConditionalExpression.getCPtr(in_that));
            rebind(tmp, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
        ///<summary>
        /// Provides the object type.
        /// </summary>
        /// <returns>
        /// CONDITIONAL_EXPRESSION.
        /// </returns>
        public override Type ObjectType()
        {
            // The type value comes from the native object, so it reflects what cptr points at
            // rather than this managed class.
            Type retval = HPS_pinvoke.HPS_ConditionalExpression_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Accesses the boolean object name associated with the conditional expression.
        /// </summary>
        /// <param name="out_condition">
        /// The name of the boolean object.
        /// </param>
        /// <returns>
        /// True if the condition is a boolean object name.
        /// </returns>
        public bool ShowCondition(out String out_condition)
        {
            bool retval;
            IntPtr ptr4out_condition;
            // The name comes back as a native string pointer that must be wrapped and freed. The
            // pending check runs before that wrapping.
            retval = HPS_pinvoke.HPS_ConditionalExpression_ShowCondition(cptr, out ptr4out_condition);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            // InternalString is created with ownership, so its Dispose frees the native buffer.
            // ToString has already copied the text into a managed string, which stays valid after
            // the wrapper is disposed.
            InternalString ptr_wrapper4out_condition = new InternalString(ptr4out_condition, true);
            out_condition = ptr_wrapper4out_condition.ToString();
            ptr_wrapper4out_condition.Dispose();
            // The return value says whether this expression is name-based. out_condition is always
            // assigned, from whatever pointer the native call wrote.
            return retval;
        }
        ///<summary>
        /// Accesses the real number associated with the conditional expression.
        /// </summary>
        /// <param name="out_number">
        /// The real number associated with this conditional expression. The absolute
        /// value is tested against the NEARLY_ZERO macro.
        /// </param>
        /// <returns>
        /// True if the condition is a real number.
        /// </returns>
        public bool ShowNumber(out float out_number)
        {
            // A float is blittable, so the native side writes the number straight into out_number
            // and no wrapper or copy step is needed.
            bool retval = HPS_pinvoke.HPS_ConditionalExpression_ShowNumber(cptr, out out_number);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Accesses the intrinsic condition. See the Intrinsic enum.
        /// </summary>
        /// <param name="out_special">
        /// The intrinsic.
        /// </param>
        /// <returns>
        /// True if the condition is an intrinsic.
        /// </returns>
        public bool ShowIntrinsic(out Condition.Intrinsic out_special)
        {
            // The intrinsic is written directly into the enum out parameter, as with ShowNumber.
            bool retval = HPS_pinvoke.HPS_ConditionalExpression_ShowIntrinsic(cptr, out out_special);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Accesses the nested expressions associated with the conditional expression.
        /// The intrinsic will imply how the operands are combined (AND,OR,NOT,etc).
        /// </summary>
        /// <param name="out_operands">
        /// The operands associated with the conditional expression.
        /// </param>
        /// <returns>
        /// True if the condition is not a boolean object name or real number.
        /// </returns>
        public bool ShowOperands(out ConditionalExpression[] out_operands)
        {
            // Starts as an empty array; the ShowArray call below replaces it with the managed
            // operands.
            out_operands = new ConditionalExpression[0];
            bool retval;
            IntPtr ptr_out_operands;
            retval = HPS_pinvoke.HPS_ConditionalExpression_ShowOperands(cptr, out ptr_out_operands);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            // The array wrapper takes ownership of the native operand list and is disposed as soon
            // as ShowArray has produced managed elements from it.
            ConditionalExpressionArray out_operands_vector = new ConditionalExpressionArray(ptr_out_operands, true);
            out_operands_vector.ShowArray(out out_operands);
            out_operands_vector.Dispose();
            // Each element passes through castObject and is then cast back. A result that is not a
            // ConditionalExpression would raise InvalidCastException, and an empty operand list
            // skips the loop entirely.
            for(int i = 0; i < out_operands.Length; ++i)
                out_operands[i] = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_operands[i]);
            return retval;
        }
        /// <summary>
        /// A null or differently typed argument returns false without any native call. Otherwise
        /// the typed overload below performs the native comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            ConditionalExpression comp = obj as ConditionalExpression;
            // Casting to Object before the null test avoids this class's overloaded ==, which
            // would route back into Equals.
            if ((Object)comp == null)
                return false;
            return Equals(comp);
        }
        public static bool operator == (ConditionalExpression a, ConditionalExpression b)
        {
            // ReferenceEquals covers both the same instance and two nulls, returning true without
            // touching native code.
            if (object.ReferenceEquals(a, b))
                return true;
            // The casts force reference comparisons, so exactly one null yields false instead of
            // recursing into this operator.
            if ((object)a == null || (object)b == null)
                return false;
            return a.Equals(b);
        }
        public static bool operator != (ConditionalExpression a, ConditionalExpression b)
        {
            // Defined through == so the two operators can never disagree.
            return !(a == b);
        }
        public override int GetHashCode()
        {
            // The hash depends only on ObjectType(), not on the expression contents that the
            // native Equals compares.
            int a = this.ObjectType().GetHashCode();
            // Shifts bind tighter than ^, so this computes a ^ 0x3d ^ (a >> 16). For a hash of
            // 1 it gives 1 ^ 61 ^ 0 = 60.
            a = a ^ (int) 0x3d ^ a >> 16;
            // Continuing the trace: 60 + (60 << 3) = 60 + 480 = 540.
            a = a + (a << 3);
            // Continuing: 540 ^ (540 >> 4) = 540 ^ 33 = 573.
            a = a ^ (a >> 0x04);
            // The multiply overflows for most inputs and wraps around, because C# arithmetic is
            // unchecked by default.
            a = a * unchecked((int) 0x27d4eb2d);
            // The shift is arithmetic on int, so a negative intermediate fills its top bits with
            // ones before the final xor.
            a = a ^ (a >> 0x0f);
            return a;
        }
        ///<summary>
        /// Indicates equivalence between two conditional expressions.
        /// </summary>
        /// <param name="in_that">
        /// Conditional expression to be tested for equality.
        /// </param>
        public bool Equals(ConditionalExpression in_that)
        {
            // The native side decides equality, not reference identity. For two non-null wrappers,
            // == and Equals(Object) both end here.
            bool retval = HPS_pinvoke.HPS_ConditionalExpression_Equals(cptr, ConditionalExpression.getCPtr(in_that));
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Tests a true/false evaluation of a conditional expression based on
        /// an existence test in the collection of boolean object names active.
        /// The comparison is case insensitive and names in conditional expressions
        /// take precedence over the segment name.
        /// </summary>
        /// <param name="in_conditions">
        /// A set of boolean object names in scope for the expression.
        /// </param>
        /// <returns>
        /// True if the left hand operand evaluates as true.
        /// </returns>
        public bool IsSatisfiedBy(String[] in_conditions)
        {
            // The array and its length are passed together. A null array throws
            // NullReferenceException when Length is read, before the native call, and an empty
            // array sends a count of zero.
            bool retval = HPS_pinvoke.HPS_ConditionalExpression_IsSatisfiedBy_0(cptr, in_conditions, in_conditions.Length);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Tests a true/false evaluation of a conditional expression based on
        /// an existence test in the collection of boolean object names active.
        /// The comparison is case insensitive and names in conditional expressions
        /// take precedence over the segment name.
        /// </summary>
        /// <param name="in_condition">
        /// A boolean object name in scope for the expression.
        /// </param>
        /// <returns>
        /// True if the left hand operand evaluates as true.
        /// </returns>
        public bool IsSatisfiedBy(String in_condition)
        {
            // A single name goes to its own native entry point instead of being wrapped in a
            // one-element array.
            bool retval = HPS_pinvoke.HPS_ConditionalExpression_IsSatisfiedBy_1(cptr, in_condition);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this || in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression OR the other, as a new expression.
        /// </returns>
        public ConditionalExpression OR(ConditionalExpression in_operand2)
        {
            // This expression supplies the left operand through cptr. The new wrapper adopts the
            // native result before the pending check, so it owns that pointer even if an exception
            // follows.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_OR_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically ors two expressions together into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 OR operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression OR(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Identical to the instance form except that the left operand is also taken through
            // getCPtr, so neither operand has to be the object the call is made on.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_OR_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Takes an argument count and an array of conditional expressions
        /// combining all of the operands into a single expression via the OR operator into a new expression.
        /// Note: The order of the evaluation will be from left to right as they
        /// appear in the array.
        /// </summary>
        /// <param name="in_operands">
        /// Array of conditional expressions (copied).
        /// </param>
        public static ConditionalExpression OR(ConditionalExpression[] in_operands)
        {
            IntPtr[] ptr_in_operands;
            // ToCptrArray turns each managed element into its native pointer, keeping array order.
            // That order is what makes evaluation run left to right: for [a, b, c], a is tested
            // first, then b, then c.
            ConditionalExpressionArray.ToCptrArray(in_operands, out ptr_in_operands);
            // The count comes from in_operands.Length, so the native side sees exactly one pointer
            // per managed element.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_OR_2(ptr_in_operands, in_operands.Length), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this ^ in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression XOR the other, as a new expression.
        /// </returns>
        public ConditionalExpression XOR(ConditionalExpression in_operand2)
        {
            // Builds an XOR node with this expression on the left; like every operator here, it
            // returns a new owning wrapper.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_XOR_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically xors two expressions together into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 XOR operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression XOR(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Static XOR; there is no array form, so combining three operands takes two nested
            // calls, for example XOR(XOR(a, b), c).
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_XOR_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this &amp;&amp; in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression AND the other, as a new expression.
        /// </returns>
        public ConditionalExpression AND(ConditionalExpression in_operand2)
        {
            // Builds an AND node with this expression on the left.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_AND_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically ands two expressions together into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 AND operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression AND(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Two-operand static AND; the array overload below is the one that accepts any count.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_AND_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Takes an argument count and an array of conditional expressions
        /// combining all of the operands into a single expression via the AND operator into a new expression.
        /// Note: The order of the evaluation will be from left to right as they
        /// appear in the array.
        /// </summary>
        /// <param name="in_operands">
        /// Array of conditional expressions (copied).
        /// </param>
        public static ConditionalExpression AND(ConditionalExpression[] in_operands)
        {
            IntPtr[] ptr_in_operands;
            // Same marshalling as the array form of OR: pointers are gathered in element order and
            // the element count is passed alongside them.
            ConditionalExpressionArray.ToCptrArray(in_operands, out ptr_in_operands);
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_AND_2(ptr_in_operands, in_operands.Length), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this == in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression EQUAL TO the other, as a new expression.
        /// </returns>
        public ConditionalExpression EQ(ConditionalExpression in_operand2)
        {
            // Builds an equality node inside the expression tree. Unlike Equals and ==, it
            // compares nothing now and returns an expression rather than a bool.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_EQ_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically compares equality between two expressions into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 EQ operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression EQ(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // The static EQ takes its left operand through getCPtr instead of cptr and otherwise
            // matches the instance form.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_EQ_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this != in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression NOT EQUAL TO the other, as a new expression.
        /// </returns>
        public ConditionalExpression NEQ(ConditionalExpression in_operand2)
        {
            // Builds a not-equal node; as with EQ, the comparison only happens when the resulting
            // expression is evaluated.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_NEQ_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically compares inequality between two expressions resulting in a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 NEQ operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression NEQ(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Static counterpart of NEQ, with both operands read through getCPtr.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_NEQ_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this > in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression GREATER THAN the other, as a new expression.
        /// </returns>
        public ConditionalExpression GT(ConditionalExpression in_operand2)
        {
            // Builds a greater-than node with this expression on the left, so a.GT(b) means a > b
            // and not b > a.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_GT_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically compares one expression is greater than the other into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 GT operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression GT(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Static GT keeps the same order: in_operand1 is the left side of the comparison.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_GT_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this &lt; in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression LESS THAN the other, as a new expression.
        /// </returns>
        public ConditionalExpression LT(ConditionalExpression in_operand2)
        {
            // Builds a less-than node with this expression on the left.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_LT_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically compares one expression is less than the other into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 LT operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression LT(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Static LT, with in_operand1 on the left.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_LT_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this >= in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression GREATER THAN OR EQUAL TO the other, as a new expression.
        /// </returns>
        public ConditionalExpression GTEQ(ConditionalExpression in_operand2)
        {
            // Builds a greater-or-equal node with this expression on the left.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_GTEQ_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically compares one expression is greater than or equal to the other into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 GTEQ operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression GTEQ(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Static GTEQ, with in_operand1 on the left.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_GTEQ_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Produces a conditional expression as (this &lt;= in_operand2) in a new expression.
        /// </summary>
        /// <param name="in_operand2">
        /// The right operand for the expression (copied).
        /// </param>
        /// <returns>
        /// This expression LESS THAN OR EQUAL TO the other, as a new expression.
        /// </returns>
        public ConditionalExpression LTEQ(ConditionalExpression in_operand2)
        {
            // Builds a less-or-equal node with this expression on the left.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_LTEQ_0(cptr, ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically compares one expression is less than or equal to the other into a new expression.
        /// </summary>
        /// <param name="in_operand1">
        /// The left operand in the expression (copied).
        /// </param>
        /// <param name="in_operand2">
        /// The right operand in the expression (copied).
        /// </param>
        /// <returns>
        /// Operand1 LTEQ operand2, as a new expression.
        /// </returns>
        public static ConditionalExpression LTEQ(ConditionalExpression in_operand1, ConditionalExpression in_operand2)
        {
            // Static LTEQ, with in_operand1 on the left.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_LTEQ_1(ConditionalExpression.getCPtr(in_operand1), ConditionalExpression.getCPtr(in_operand2)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        ///<summary>
        /// Logically negates an expression into a new expression.
        /// </summary>
        /// <param name="in_operand">
        /// The operand in the expression (copied).
        /// </param>
        /// <returns>
        /// NOT operand, as a new expression.
        /// </returns>
        public static ConditionalExpression NOT(ConditionalExpression in_operand)
        {
            // Negation exists only in static form, since it takes a single operand; the result is
            // a new owning wrapper around the NOT node.
            ConditionalExpression retval = new ConditionalExpression(HPS_pinvoke.HPS_ConditionalExpression_NOT(ConditionalExpression.getCPtr(in_operand)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
    }
}
