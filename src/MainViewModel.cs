/*
 * Builds ten line items with fresh GUID names and IDs 0 to 9, and keeps a selected item. The
 * constructor fills the list once; each refresh clears and refills it, then reselects by ID.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;

namespace ListBoxExample
{
    public class MainViewModel:ViewModelBase
    {
        public ObservableCollection<LineItem> LineItems { get; set; }

        public void RefreshLineItems()
        {
            LineItem selectedLineItem = null;
            if (SelectedArticle != null)
                selectedLineItem = SelectedArticle;
            LineItems.Clear();
            for (int i = 0; i < 10; i++)
            {
                // Names change on every refresh, while IDs stay 0 to 9.
                this.LineItems.Add(new LineItem() { Name = Guid.NewGuid().ToString(), articleID = i });
            }
            // Items are new objects, so the selection is matched by ID; selected ID 3 maps to the
            // new item with ID 3.
            if(selectedLineItem != null)
            SelectedArticle = LineItems.FirstOrDefault(x => x.articleID == selectedLineItem.articleID);
        }

        public MainViewModel()
        {
            LineItems = new ObservableCollection<LineItem>();
            RefreshLineItems();
        }

        private LineItem selectedArticle;

        public LineItem SelectedArticle
        {
            get { return selectedArticle; }
            set { 
                selectedArticle = value;
                OnPropertyChanged("SelectedArticle");
            }
        }

    }

    public class LineItem
    {
        public int articleID { get; set; }
        public string Name { get; set; }
    }
}
