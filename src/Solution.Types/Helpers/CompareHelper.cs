/*
 * Decides value equality of two objects of the same static type by reflection: AreEqual walks
 * every public property, then every public field, and stops at the first mismatch. Scalars are
 * compared through IComparable.CompareTo. Enumerable properties that aren't comparable are
 * compared as collections by count, first-element type and membership. Properties whose name
 * contains CreateDate are ignored. The knowledge classes' Equals methods call AreEqual with T
 * fixed to their own class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Solution.Types.Helpers
{
	/// <summary>
	/// Helper class for general comparison
	/// </summary>
	public class CompareHelper
	{
		/// <summary>
		/// Members come from typeof(T), not the runtime type, so a subclass's extra members are
		/// ignored when T is a base type.
		/// </summary>
		public static bool AreEqual<T>(T x, T y)
		{
			return ArePropertiesEqual(x, y) && AreFieldsEqual(x, y);
		}

		/// <summary>
		/// comparison of all public properties of objects
		/// </summary>
		private static bool ArePropertiesEqual<T>(T x, T y)
		{
			var type = typeof (T);
			var propertyInfos = type.GetProperties();

			foreach (var propertyInfo in propertyInfos)
			{
				var valueX = propertyInfo.GetValue(x, null) as IComparable;
				var valueY = propertyInfo.GetValue(y, null);

				if (propertyInfo.Name.Contains("CreateDate"))
					continue;

				//
				// We need to compare List items
				//
				if (valueX == null && typeof (IEnumerable).IsAssignableFrom(propertyInfo.PropertyType))
				{

				    // Collections are compared only loosely by membership: [a,a,b] and [a,b,b]
				    // pass, since the counts match and each x item occurs in y.
				    var valueX1 = propertyInfo.GetValue(x, null);
				    if ((valueX1 == null && valueY != null) || (valueX1 != null && valueY == null))
						return false;

				    if (valueX1 != null && valueY != null)
				    {
				        
				        var xValues = ((IEnumerable)valueX1).Cast<object>();
				        var yValues = ((IEnumerable)valueY).Cast<object>();


				        var xValueCollection = xValues as IList<object> ?? xValues.ToList();
				        var yValueCollection = yValues as IList<object> ?? yValues.ToList();

				    if (xValueCollection.Count() != yValueCollection.Count())
				        return false;
				    if (xValueCollection.Count == 0)
				        continue;
				    
                    var typeX = xValueCollection.First().GetType();
				    var typeY = yValueCollection.First().GetType();
				    
				    if (typeX != typeY)
							return false;

						if (xValueCollection.Any(itemX => !yValueCollection.Contains(itemX)))
						    return false;
				    }
				}

				// A non-null value that isn't IComparable, such as a list that already passed
				// above, reaches here and is accepted without a CompareTo call.
				if (valueX != null || valueY != null)
				{
					if (valueX != null)
					{
						if (valueX.CompareTo(valueY) != 0)
							return false;
					}
					else if (propertyInfo.GetValue(x, null) == null)
						return false;
				}
			}
			
			return true;
		}

		private static bool AreFieldsEqual<T>(T x, T y)
		{
			var type = typeof(T);
			var fieldInfos = type.GetFields();

			foreach (var fieldInfo in fieldInfos)
			{
				var valueX = fieldInfo.GetValue(x) as IComparable;
				var valueY = fieldInfo.GetValue(y);

				if (valueX != null || valueY != null)
				{
					if (valueX != null)
					{
						if (valueX.CompareTo(valueY) != 0)
							return false;
					}
					else if (fieldInfo.GetValue(x) == null)
						return false;
				}
			}

			return true;
		}
	}
}
