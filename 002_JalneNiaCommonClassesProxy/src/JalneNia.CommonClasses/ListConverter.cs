using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Converter that convert relation object into list object
    /// </summary>
    public class ListConverter<T>
    {
        /// <summary>
        /// Elements that are not T, including nulls, are dropped. A null list throws
        /// ArgumentNullException.
        /// </summary>
        public static List<T> Convert(IList baseList)
        {
            return baseList.OfType<T>().ToList();
        }
    }
}
