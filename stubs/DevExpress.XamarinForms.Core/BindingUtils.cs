// Stands in for BindingUtils, BeforeChildChangedResult and IBindingContextParent of the shared
// DevExpress.XamarinForms.Core library, as the chart controls (002) call them.
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    public interface IBindingContextParent {
        void ChildChanged(BindableObject oldElement, BindableObject newElement);
    }
    public class BeforeChildChangedResult {
        public BindableObject OldElement { get; set; }
        public BindableObject NewElement { get; set; }
    }
    /// <summary>
    /// Registers bindable properties named after the member the lambda picks. Every change of such a
    /// property tells the owner (when it is an IBindingContextParent) which child left and which came,
    /// so child objects get the owner's binding context.
    /// </summary>
    public class BindingUtils {
        public BindableProperty CreateBindableProperty<TOwner, TValue>(Expression<Func<TOwner, TValue>> expression, TValue defaultValue = default, BindingMode defaultBindingMode = BindingMode.OneWay,
            BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null,
            BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) where TOwner : BindableObject {
            return BindableProperty.Create(GetName(expression), typeof(TValue), typeof(TOwner), defaultValue, defaultBindingMode, validateValue, WithChildChanged(propertyChanged), propertyChanging, coerceValue, defaultValueCreator);
        }
        public BindablePropertyKey CreateBindablePropertyReadOnly<TOwner, TValue>(Expression<Func<TOwner, TValue>> expression, TValue defaultValue = default, BindingMode defaultBindingMode = BindingMode.OneWay,
            BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null,
            BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) where TOwner : BindableObject {
            return BindableProperty.CreateReadOnly(GetName(expression), typeof(TValue), typeof(TOwner), defaultValue, defaultBindingMode, validateValue, WithChildChanged(propertyChanged), propertyChanging, coerceValue, defaultValueCreator);
        }
        static string GetName(LambdaExpression expression) {
            return ((MemberExpression)expression.Body).Member.Name;
        }
        BindableProperty.BindingPropertyChangedDelegate WithChildChanged(BindableProperty.BindingPropertyChangedDelegate propertyChanged) {
            return (bindable, oldValue, newValue) => {
                BeforeChildChangedResult result = BeforeChildChanged(oldValue, newValue);
                (bindable as IBindingContextParent)?.ChildChanged(result.OldElement, result.NewElement);
                propertyChanged?.Invoke(bindable, oldValue, newValue);
                AfterChildChanged(oldValue, newValue);
            };
        }
        protected virtual BeforeChildChangedResult BeforeChildChanged(object oldValue, object newValue) {
            return new BeforeChildChangedResult() { OldElement = oldValue as BindableObject, NewElement = newValue as BindableObject };
        }
        protected virtual void AfterChildChanged(object oldValue, object newValue) {
        }
    }
}
