/*
 * Base for observable models. SetProperty stores a value and raises PropertyChanged only when the
 * value differs, and Dispose detaches all subscribers.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LANDENIA.Models
{
    /// <summary>
    /// プロパティ変更通知の基底クラス
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティに値を設定し、変更があれば変更を通知する
        /// </summary>
        /// <typeparam name="T">プロパティの型</typeparam>
        /// <param name="storage">プロパティの格納先</param>
        /// <param name="value">設定値</param>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>値が変更された場合はtrue</returns>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Equality uses EqualityComparer<T>.Default, so an equal value returns false and
            // raises no event.
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            // The field is assigned before the event is raised, so handlers read the new value.
            storage = value;
            this.OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// プロパティ変更を通知する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// 破棄処理（変更通知の購読をすべて解除する）
        /// </summary>
        public virtual void Dispose()
        {
            // Clearing the delegate drops every handler at once, and after that OnPropertyChanged
            // does nothing. An override that skips the base call leaves the handlers attached.
            this.PropertyChanged = null;
        }
    }
}
