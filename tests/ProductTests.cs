/*
 * Checks how a Product constructed with true passes selection down to its ten Components:
 * selecting it selects every component, clearing it leaves only required components selected, and
 * a selected required product ignores a clear without raising PropertyChanged.
 */
using System.Collections.Generic;
using Xunit;

namespace SilverlightApplication75.Tests
{
    public class ProductTests
    {
        [Fact]
        public void SelectingAProductSelectsEachComponent()
        {
            Product product = new Product(true);
            List<object> senders = new List<object>();
            foreach (Product component in product.Components)
                component.PropertyChanged += (sender, e) => senders.Add(sender);
            product.IsSelected = true;
            Assert.Equal(10, product.Components.Count);
            Assert.All(product.Components, component => Assert.True(component.IsSelected));
            // Comparing the two sequences also requires each component to raise PropertyChanged
            // exactly once, in the same order as Components.
            Assert.Equal(product.Components, senders);
        }

        [Fact]
        public void ClearingAProductKeepsRequiredComponentsSelected()
        {
            Product product = new Product(true);
            product.IsSelected = true;
            product.IsSelected = false;
            Assert.False(product.IsSelected);
            Assert.All(product.Components, component => Assert.Equal(component.IsRequired, component.IsSelected));
        }

        [Fact]
        public void SelectedRequiredItemIgnoresAClear()
        {
            Product product = new Product(true) { IsRequired = true };
            product.IsSelected = true;
            bool changed = false;
            // Subscribed only after the selection, so the flag reflects just the later attempt to
            // clear.
            product.PropertyChanged += (sender, e) => changed = true;
            product.IsSelected = false;
            Assert.True(product.IsSelected);
            Assert.False(changed);
            Assert.All(product.Components, component => Assert.True(component.IsSelected));
        }
    }
}
