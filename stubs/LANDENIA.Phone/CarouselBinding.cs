// Stand-in for the MAUI CarouselView of the card list: its Position and CurrentItem follow the bound item list, as the view does.
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace LANDENIA.Phone
{
    /// <summary>
    /// Binds an entity's BindICCards (ItemsSource), BindSelectedCardPosition (Position) and SelectedObject (CurrentItem) the way a CarouselView does:
    /// the current item is the item at the position; when the entity replaces BindICCards, the binding follows the new list.
    /// </summary>
    public sealed class CarouselBinding : IDisposable
    {
        private readonly INotifyPropertyChanged _entity;
        private INotifyCollectionChanged _items;

        private CarouselBinding(INotifyPropertyChanged entity, INotifyCollectionChanged items)
        {
            _entity = entity;
            _items = items;
            _entity.PropertyChanged += OnEntityChanged;
            _items.CollectionChanged += OnItemsChanged;
        }

        /// <summary>Binds the view model's Entity if it has a carousel; null otherwise.</summary>
        public static CarouselBinding TryBind(object viewModel)
        {
            var entity = viewModel.GetType().GetProperty("Entity")?.GetValue(viewModel) as INotifyPropertyChanged;
            var items = entity?.GetType().GetProperty("BindICCards")?.GetValue(entity) as INotifyCollectionChanged;
            if (items == null || entity.GetType().GetProperty("BindSelectedCardPosition") == null || entity.GetType().GetProperty("SelectedObject") == null)
            {
                return null;
            }
            return new CarouselBinding(entity, items);
        }

        private void OnEntityChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "BindICCards")
            {
                _items.CollectionChanged -= OnItemsChanged;
                _items = (INotifyCollectionChanged)_entity.GetType().GetProperty("BindICCards").GetValue(_entity);
                _items.CollectionChanged += OnItemsChanged;
                SyncCurrentItem();
            }
            if (e.PropertyName == "BindSelectedCardPosition")
            {
                SyncCurrentItem();
            }
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => SyncCurrentItem();

        private void SyncCurrentItem()
        {
            var items = ((IEnumerable)_items).Cast<object>().ToList();
            var type = _entity.GetType();
            var position = (int)type.GetProperty("BindSelectedCardPosition").GetValue(_entity);
            var current = items.Count == 0 ? null : items[Math.Clamp(position, 0, items.Count - 1)];
            if (!Equals(type.GetProperty("SelectedObject").GetValue(_entity), current))
            {
                type.GetProperty("SelectedObject").SetValue(_entity, current);
            }
        }

        public void Dispose()
        {
            _entity.PropertyChanged -= OnEntityChanged;
            _items.CollectionChanged -= OnItemsChanged;
        }
    }
}
