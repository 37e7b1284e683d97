/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;
using SQLite;

namespace ralvetor.Classes {
	public class Helper_ResponseCity {
		public Helper_ResponseCity() {
		}
	}
}
