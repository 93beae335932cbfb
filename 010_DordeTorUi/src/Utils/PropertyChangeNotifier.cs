using System;
using System.Windows;
using System.Windows.Data;
using DordeTor.Utils;

namespace DordeTor.Ui.Utils
{
    /// <summary>
    /// Observes changes to a data bound property on a DependencyObject.
    /// When the property changes, an event is raised.
    /// This class allows the listener to receive ValueChanged events when the DependencyObject is a 
    /// non-UIElement or ContentElement (by binding the property a hidden UIElement, thus allowing INotifyPropertyChanged to work).
    /// </summary>
    public sealed class PropertyChangeNotifier : DependencyObject, IDisposable
    {
        /// <summary>
        /// Identifies the Value dependency property
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(PropertyChangeNotifier), new FrameworkPropertyMetadata(null, OnPropertyChanged));

        ////weakreference so we dont hold onto the value we are observing
        private WeakReference propertySource;

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyChangeNotifier"/> class.
        /// </summary>
        /// <param name="propertySource">The source of the property.</param>
        /// <param name="path">The path to the property to observe.</param>
        public PropertyChangeNotifier(DependencyObject propertySource, string path)
            : this(propertySource, new PropertyPath(path))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyChangeNotifier"/> class.
        /// </summary>
        /// <param name="propertySource">The source of the property.</param>
        /// <param name="property">The dependency property to observe.</param>
        public PropertyChangeNotifier(DependencyObject propertySource, DependencyProperty property)
            : this(propertySource, new PropertyPath(property))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyChangeNotifier"/> class.
        /// </summary>
        /// <param name="propertySource">The source of the property.</param>
        /// <param name="property">The property to observe.</param>
        public PropertyChangeNotifier(DependencyObject propertySource, PropertyPath property)
        {
            Argument.NotNull(property, nameof(property));
            Argument.NotNull(propertySource, nameof(propertySource));

            // Held weakly so the notifier does not keep the observed object alive; the binding's
            // Source still references it until Dispose.
            this.propertySource = new WeakReference(propertySource);

            // Bind to the source
            var binding = new Binding
            {
                Path = property,
                Mode = BindingMode.OneWay,
                Source = propertySource
            };
            // The one-way binding mirrors the source property into Value, whose change callback
            // raises ValueChanged.
            BindingOperations.SetBinding(this, ValueProperty, binding);
        }

        public DependencyObject PropertySource
        {
            get
            {
                try
                {
                    // Returns null once the source has been collected.
                    return this.propertySource.IsAlive ? this.propertySource.Target as DependencyObject : null;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [System.ComponentModel.Description("Returns / sets the value of the property")]
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Bindable(true)]
        public object Value
        {
            get
            {
                return GetValue(ValueProperty);
            }

            set
            {
                SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// Occurs when the value property has changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Called when the property has changed.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The e.</param>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Fires on every effective value change, including the first value the binding
            // supplies at construction.
            var notifier = (PropertyChangeNotifier)d;
            notifier.ValueChanged?.Invoke(notifier, EventArgs.Empty);
        }

        public void Dispose()
        {
            // After this Value keeps its last value and no more ValueChanged events fire.
            BindingOperations.ClearBinding(this, ValueProperty);
        }
    }
}
