/*
 * Shows two products in a grid, each with ten leaf components whose required flag is randomly set.
 * Setting IsSelected on a product pushes the same value down to every component. A required item
 * that is already selected refuses to be deselected.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace SilverlightApplication75
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            testGrid.ItemsSource = new ObservableCollection<Product>()
{
    new Product(true) { Name = "Product1" },
    new Product(true) { Name = "Product2" }
};
        }
    }

    public class Product : INotifyPropertyChanged
    {
        /// <summary>
        /// One generator shared by all products, used to pick each component's required flag.
        /// </summary>
        private static System.Random rnd = new System.Random();
        private bool isSelected;

        public string Name { get; set; }
        public ObservableCollection<Product> Components { get; set; }
        public bool IsRequired { get; set; }
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                // Deselecting a parent leaves its selected required components true without
                // notifying, while the others and the parent become false.
                if (IsRequired && isSelected && !value)
                {
                    isSelected = true;
                    return;
                }
                isSelected = value;
                OnPropertyChanged("IsSelected");
                if (Components != null)
                    foreach (Product product in Components)
                        product.IsSelected = value;
            }
        }

        /// <summary>
        /// Only hasComponents true creates the ten components; false makes a leaf whose Components stays
        /// null.
        /// </summary>
        public Product(bool hasComponents)
        {
            // This runs before the initializer sets IsRequired and before Components exists, so
            // nothing is blocked or cascaded.
            this.IsSelected = false;
            if (!hasComponents)
                return;
            this.Components = new ObservableCollection<Product>();
            for (int index = 0; index < 10; ++index)
                this.Components.Add(new Product(false)
                {
                    Name = string.Format("Component{0}", index),
                    IsRequired = rnd.Next(0, 2) == 1
                });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string info)
        {
            // With no subscribers the notification is simply skipped.
            if (PropertyChanged == null)
                return;
            PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}
