/*
 * Checks MainViewModel through its public members: a new model has ten named line items with IDs 0
 * to 9 and no selection. RefreshLineItems replaces every name and re-selects the new item with the
 * same articleID, or leaves the selection null.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ListBoxExample.Tests
{
    public class MainViewModelTests
    {
        [Fact]
        public void StartListsTenNamedItemsWithNothingChosen()
        {
            var viewModel = new MainViewModel();

            Assert.Equal(Enumerable.Range(0, 10), viewModel.LineItems.Select(x => x.articleID));
            Assert.All(viewModel.LineItems, x => Assert.False(string.IsNullOrEmpty(x.Name)));
            Assert.Null(viewModel.SelectedArticle);
        }

        [Fact]
        public void RefreshKeepsTheChosenArticleChosen()
        {
            var viewModel = new MainViewModel();
            var changed = new List<string>();
            // Logs each change notification so the test can count the ones for SelectedArticle.
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            LineItem chosen = viewModel.LineItems[3];
            string[] oldNames = viewModel.LineItems.Select(x => x.Name).ToArray();

            viewModel.SelectedArticle = chosen;
            // Setting the selection raises exactly one notification before the refresh.
            Assert.Equal(new[] { "SelectedArticle" }, changed);
            viewModel.RefreshLineItems();

            Assert.Equal(10, viewModel.LineItems.Count);
            // An empty intersection shows every name was generated again rather than reused.
            Assert.Empty(viewModel.LineItems.Select(x => x.Name).Intersect(oldNames));
            Assert.NotSame(chosen, viewModel.SelectedArticle);
            Assert.Same(viewModel.LineItems.Single(x => x.articleID == 3), viewModel.SelectedArticle);
            // The second SelectedArticle notification comes from the refresh re-selecting by ID.
            Assert.Equal(2, changed.Count(x => x == "SelectedArticle"));
        }

        [Fact]
        public void RefreshWithNothingChosenChoosesNothing()
        {
            var viewModel = new MainViewModel();

            viewModel.RefreshLineItems();

            Assert.Equal(10, viewModel.LineItems.Count);
            Assert.Null(viewModel.SelectedArticle);
        }
    }
}
