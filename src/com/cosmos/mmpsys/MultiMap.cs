using System.Collections.Generic;

namespace com.cosmos.mmpsys {
	/// <summary>
	/// Several values per key, in the order they were added. getValues returns a copy (empty for an
	/// unknown key), so a caller may add or remove values while it walks the result.
	/// </summary>
	public sealed class MultiMap<K, V> {
		private Dictionary<K, List<V>> map = new Dictionary<K, List<V>>();

		public void add (K key, V value) {
			List<V> values;
			if (!map.TryGetValue(key, out values)) {
				values = new List<V>();
				map.Add(key, values);
			}
			values.Add(value);
		}

		public void remove (K key, V value) {
			List<V> values;
			if (map.TryGetValue(key, out values) && values.Remove(value) && values.Count == 0) {
				map.Remove(key);
			}
		}

		public List<V> getValues (K key) {
			List<V> values;
			return map.TryGetValue(key, out values) ? new List<V>(values) : new List<V>();
		}

		public bool containsKey (K key) {
			return map.ContainsKey(key);
		}

		public ICollection<K> getKeys () {
			return new List<K>(map.Keys);
		}

		public void clear () {
			map.Clear();
		}
	}
}
