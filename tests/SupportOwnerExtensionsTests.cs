/*
 * Tests expect GetOwner<T> to return the owner stored by SetOwner only when it is a T, and null
 * after clearing or on non-DependencyObject containers.
 */
using System.Windows;
using DevExpress.Xpf.WindowsUI.Internal;
using Xunit;

public class SupportOwnerExtensionsTests {
	[Fact]
	public void SetOwnerStoresAndClearsOwner() {
		var container = new DependencyObject();
		var owner = new DependencyObject();
		SupportOwnerExtensions.SetOwner(container, owner);
		Assert.Same(owner, SupportOwnerExtensions.GetOwner<DependencyObject>(container));
		// The stored owner is not a string, so the typed lookup must give null.
		Assert.Null(SupportOwnerExtensions.GetOwner<string>(container));
		SupportOwnerExtensions.SetOwner(container, null);
		Assert.Null(SupportOwnerExtensions.GetOwner<DependencyObject>(container));
	}
	[Fact]
	public void ContainerThatIsNoDependencyObjectIsIgnored() {
		var container = new object();
		// A plain object cannot hold the value, so nothing is stored.
		SupportOwnerExtensions.SetOwner(container, "owner");
		Assert.Null(SupportOwnerExtensions.GetOwner<string>(container));
	}
}
