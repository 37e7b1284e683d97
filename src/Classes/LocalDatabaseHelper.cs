/*
 * Stores Location rows in Locations.sqlite under MyDocuments, opening a new connection for each
 * operation. On first run, createDb seeds row 1 as the default current-location entry.
 * changeDefault, setDefault and delete keep the default held by ViewModel.Locator() in step with
 * the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ralvetor.Models;
using ralvetor.ViewModels;
using SQLite;

namespace ralvetor.Classes {
	public class LocalDatabaseHelper : ObservableObject {
		private SQLiteConnection _db;
		/// <summary>
		/// True once createDb completes without an exception, whether or not it had to create the
		/// table.
		/// </summary>
		public bool _dbExists;

		public LocalDatabaseHelper() {
			createDb();
		}

		private static SQLiteConnection _dbConnection => new SQLiteConnection(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Locations.sqlite"), true);


		public void createDb() {
			try {
				using (_db = _dbConnection) {
					var query = "SELECT name FROM sqlite_master WHERE type='table' AND name='Location'";
					if (_dbConnection.ExecuteScalar<string>(query) == null) {
						_db.CreateTable<Location>();
						Location location = new Location();
						location.Id = 1;
						// The seed row takes its text from the localized location strings and, as
						// the only row in the new table, is the default.
						location.City = Strings.str_Location.currentLocation();
						location.Country = Strings.str_Location.usesGps().ToUpper();
						location.Name = location.City;
						location.Default = true;
						_db.InsertOrReplace(location);
					}
					_dbExists = true;
				}
			} catch (Exception) {
				return;
			}
		}

		public void insert(ResponseListOfCitiesSuggestion location, bool isDefault = false) {
			// Copies the name, country, coordinates and default flag from the suggestion; Id is
			// not set here.
			Location locationToAdd = new Location();
			locationToAdd.City = location.City;
			locationToAdd.Country = location.Country;
			locationToAdd.Default = isDefault;
			locationToAdd.Latitude = location.Latitude;
			locationToAdd.Longitude = location.Longitude;
			using (_db = _dbConnection) {
				_db.Insert(locationToAdd);
			}
		}

		public void insert(Location location, bool isDefault = false) {
			using (_db = _dbConnection) {
				_db.Insert(location);
			}
		}

		public void changeDefault(Location defaultOld, Location defaultNew) {
			using (_db = _dbConnection) {
				// Both rows are written before the view model is told of the new default.
				defaultOld.Default = false;
				defaultNew.Default = true;
				_db.Update(defaultOld);
				_db.Update(defaultNew);
				ViewModel.Locator().SetDefault(defaultNew);
			}
		}

		public void delete(Location l) {
			using (_db = _dbConnection) {
				// The view model's default is cleared before the row is deleted.
				if (l.Default) {
					ViewModel.Locator().UnsetDefault();
				}
				_db.Delete(l);
			}
		}

		public List<Location> selectAll() {
			using (_db = _dbConnection) {
				List<Location> locations = _db.Table<Location>().Select(loco => loco).ToList();
				// When row 0 isn't the default, its City and Country are overwritten in the
				// returned objects only and are not saved; an empty table throws.
				if (!locations[0].Default) {
					locations[0].City = Strings.str_Location.currentLocation().ToUpper();
					locations[0].Country = Strings.str_Location.usesGps().ToUpper();
				}
				return locations;
			}
		}

		public Location selectLastInsert() {
			using (_db = _dbConnection) {
				List<Location> locations = _db.Table<Location>().Select(loco => loco).ToList();
				// Throws on an empty table, since the index is then -1.
				return locations[locations.Count -1];
			}
		}

		public void setDefault(Location defaultNew) {
			using (_db = _dbConnection) {
				// Unlike changeDefault, this clears no other row's Default flag.
				defaultNew.Default = true;
				_db.Update(defaultNew);
				ViewModel.Locator().SetDefault(defaultNew);
			}
		}

		public SQLiteConnection get_db() {
			return _dbConnection;
		}
	}
}
