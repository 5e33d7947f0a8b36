/*
 * Null-propagating helper: With runs the evaluator only when the input is non-null, and otherwise
 * returns null.
 */
using System;

namespace DevExpress.Mvvm.Native {
	static class NullSafeExtensions {
		internal static TResult With<TInput, TResult>(this TInput input, Func<TInput, TResult> evaluator) where TInput : class where TResult : class {
			return input == null ? null : evaluator(input);
		}
	}
}
