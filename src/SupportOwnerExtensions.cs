/*
 * Links a container to its owner through a private attached property holding only a WeakReference,
 * so the container does not keep the owner alive.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using DevExpress.Mvvm.Native;

namespace DevExpress.Xpf.WindowsUI.Internal {
	static class SupportOwnerExtensions {
		static readonly DependencyProperty OwnerInternalProperty =
			DependencyProperty.RegisterAttached("OwnerInternal", typeof(WeakReference), typeof(SupportOwnerExtensions), new PropertyMetadata(null));
		internal static void SetOwner(object container, object item) {
			DependencyObject containerDo = container as DependencyObject;
			if(containerDo == null)
				return;
			// A null item clears the value rather than storing an empty reference.
			if(item == null) {
				containerDo.ClearValue(OwnerInternalProperty);
				return;
			}
			containerDo.SetValue(OwnerInternalProperty, new WeakReference(item));
		}
		internal static TOwner GetOwner<TOwner>(object container) where TOwner : class {
			DependencyObject containerDo = container as DependencyObject;
			if(containerDo == null)
				return null;
			var result = containerDo.GetValue(OwnerInternalProperty) as WeakReference;
			// An owner that has been collected, or is not a TOwner, gives null.
			return result.With(x => x.Target as TOwner);
		}
	}
}
