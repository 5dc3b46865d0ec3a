/*
 * Compares two objects by one property. The property is found by name through reflection on each
 * object's runtime type, and the comparer can be passed anywhere an IComparer<T> is needed, such
 * as a list sort.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Evsatra.Busi.Entity
{
    public class ObjectPropertyCompare<T> : IComparer<T>
    {
        string property;
        ListSortDirection direction;
        public ObjectPropertyCompare(String property, ListSortDirection direction)
        {
            this.property = property;
            this.direction = direction;
        }
        public int Compare(T x, T y)
        {
            Object value1 = x.GetType().GetProperty(property).GetValue(x, null);
            Object value2 = y.GetType().GetProperty(property).GetValue(y, null);

            int comp;
            // Comparable values use their own CompareTo. Otherwise null sorts first, equal values
            // give 0, and the rest compare by ToString.
            if (value1 is IComparable)
            {
                //如果可比较就直接比较
                comp = ((IComparable)value1).CompareTo(value2);
            }
            else if (value1 == null || value1.Equals(value2))
            {
                comp = value1 == null && value2 != null ? -1 : 0;
            }
            else
            {
                comp = value1.ToString().CompareTo(value2.ToString());
            }

            // Descending order just negates the result. For example, values 3 and 5 give a
            // negative result ascending and a positive one descending, which puts 5 first.
            if (direction == ListSortDirection.Ascending)
            {
                return comp;
            }
            else
            {
                return -comp;
            }
        }
    }
}
