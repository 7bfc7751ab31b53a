/*
 * Base class for view models that reports property changes by name through INotifyPropertyChanged.
 * The name is given either directly or as a lambda naming the property.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Minotec.PCMark8.PCMark8Gui
{
    public class Observable: INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string property)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// For a value-type property such as () =&gt; Count, the body is a conversion wrapping the
        /// member access, so it is unwrapped first. Bodies that do not name a property raise
        /// nothing.
        /// </summary>
        protected void RaisePropertyChanged(Expression<Func<Object>> expression)
        {
            var body = expression.Body as MemberExpression;
            if (expression.Body is UnaryExpression)
            {
                body = (expression.Body as UnaryExpression).Operand as MemberExpression;
            }

            if (body != null)
            {
                var info = body.Member as System.Reflection.PropertyInfo;
                if (info != null)
                {
                    RaisePropertyChanged(info.Name);
                }
            }
        }
    }
}
