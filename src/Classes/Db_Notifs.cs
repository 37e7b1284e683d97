/*
 * Keeps Notification rows in CNotifs.sqlite under MyDocuments, opening a fresh connection for
 * every operation and closing it when its using block ends. The constructor publishes itself as
 * the shared Instance and creates the table if it is absent. fix strips " ? " from condition and
 * timeframe text and may null those fields. cleanUp removes rows whose first two conditions are
 * both null, after unscheduling their job.
 */
using ralvetor.Models;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ralvetor.Classes {
	public class Db_Notifs : ObservableObject {
		/// <summary>
		/// Set by each constructor call, so Instance() returns the latest object, or null before
		/// any exists.
		/// </summary>
		private static Db_Notifs _instance;
		/// <summary>
		/// Reassigned in every using block and disposed at its end; it holds no open connection
		/// between calls.
		/// </summary>
		private SQLiteConnection _db;


		public Db_Notifs() {
			_instance = this;
			createDb();
		}

		public void createDb() {
			// Any exception is swallowed and the method returns silently.
			try {
				using (_db = _dbConnection) {
					var query = "SELECT name FROM sqlite_master WHERE type='table' AND name='Notification'";
					if (_dbConnection.ExecuteScalar<string>(query) == null) {
						_db.CreateTable<Notification>();
					}
				}
			} catch (Exception) {
				return;
			}
		}

		public void cleanUp() {
			using (_db = _dbConnection) {
				List<Notification> notifs = _db.Table<Notification>().Select(notif => notif).ToList();
				foreach (Notification n in notifs) {
					if (n.Condition1 == null && n.Condition2 == null) {
						// The job is unset by the row's Id before the row is deleted; delete opens
						// its own connection while this one is still open.
						Droid.Services.Scheduler_Job.Instance().unsetJobCustom(n.Id);
						delete(n);
					}
				}
			}
		}

		public void fix() {
			try {
				using (_db = _dbConnection) {
					List<Notification> notifs = _db.Table<Notification>().Select(notif => notif).ToList();
					foreach (Notification n in notifs) {
						// Each of the ten fields gets the same treatment: every " ? " is removed,
						// so "A, ? B" becomes "A,B", while "A, ? " becomes "A," and is set to
						// null; each changed field triggers its own update.
						if (n.Condition1 != null && n.Condition1.Contains(" ? ")) {
							n.Condition1 = n.Condition1.Replace(" ? ", "");
							if (n.Condition1.EndsWith(',')) {
								n.Condition1 = null;
							}
							update(n);
						}
						if (n.Condition2 != null && n.Condition2.Contains(" ? ")) {
							n.Condition2 = n.Condition2.Replace(" ? ", "");
							if (n.Condition2.EndsWith(',')) {
								n.Condition2 = null;
							}
							update(n);
						}
						if (n.Condition3 != null && n.Condition3.Contains(" ? ")) {
							n.Condition3 = n.Condition3.Replace(" ? ", "");
							if (n.Condition3.EndsWith(',')) {
								n.Condition3 = null;
							}
							update(n);
						}
						if (n.Condition4 != null && n.Condition4.Contains(" ? ")) {
							n.Condition4 = n.Condition4.Replace(" ? ", "");
							if (n.Condition4.EndsWith(',')) {
								n.Condition4 = null;
							}
							update(n);
						}
						if (n.Condition5 != null && n.Condition5.Contains(" ? ")) {
							n.Condition5 = n.Condition5.Replace(" ? ", "");
							if (n.Condition5.EndsWith(',')) {
								n.Condition5 = null;
							}
							update(n);
						}
						if (n.Timeframe1 != null && n.Timeframe1.Contains(" ? ")) {
							n.Timeframe1 = n.Timeframe1.Replace(" ? ", "");
							if (n.Timeframe1.EndsWith(',')) {
								n.Timeframe1 = null;
							}
							update(n);
						}
						if (n.Timeframe2 != null && n.Timeframe2.Contains(" ? ")) {
							n.Timeframe2 = n.Timeframe2.Replace(" ? ", "");
							if (n.Timeframe2.EndsWith(',')) {
								n.Timeframe2 = null;
							}
							update(n);
						}
						if (n.Timeframe3 != null && n.Timeframe3.Contains(" ? ")) {
							n.Timeframe3 = n.Timeframe3.Replace(" ? ", "");
							if (n.Timeframe3.EndsWith(',')) {
								n.Timeframe3 = null;
							}
							update(n);
						}
						if (n.Timeframe4 != null && n.Timeframe4.Contains(" ? ")) {
							n.Timeframe4 = n.Timeframe4.Replace(" ? ", "");
							if (n.Timeframe4.EndsWith(',')) {
								n.Timeframe4 = null;
							}
							update(n);
						}
						if (n.Timeframe5 != null && n.Timeframe5.Contains(" ? ")) {
							n.Timeframe5 = n.Timeframe5.Replace(" ? ", "");
							if (n.Timeframe5.EndsWith(',')) {
								n.Timeframe5 = null;
							}
							update(n);
						}
					}
				}
			} catch (Exception) {
				return;
			}
		}

		public void insert(Notification notif) {
			using (_db = _dbConnection) {
				_db.Insert(notif);
			}
		}

		public void insert() {
			using (_db = _dbConnection) {
				var notif = new Notification() {
					Active = false,
					SendAt1 = "7,30",
					SendOn = 0
				};
				_db.Insert(notif);
			}
		}

		public void delete(Notification l) {
			using (_db = _dbConnection) {
				_db.Delete(l);
			}
		}

		public Notification select(int id) {
			using (_db = _dbConnection) {
				// FirstOrDefault yields null when no row has the id.
				return _db.Table<Notification>().Select(notification => notification).Where(p => p.Id == id).FirstOrDefault();
			}
		}

		public List<Notification> selectAll() {
			using (_db = _dbConnection) {
				var notifs = _db.Table<Notification>().Select(notif => notif).ToList();
				// Reverses the order in which rows were read, so the rows read last come first.
				notifs.Reverse();
				return notifs;
			}
		}

		public Notification selectLastInsert() {
			using (_db = _dbConnection) {
				var notifs = _db.Table<Notification>().Select(notif => notif).ToList();
				// Throws ArgumentOutOfRangeException on an empty table, since the index is then
				// -1.
				return notifs[notifs.Count - 1];
			}
		}

		public void update(Notification notif) {
			using (_db = _dbConnection) {
				_db.Update(notif);
			}
		}

		/// <summary>
		/// Each access opens a new connection; the true argument is sqlite-net's
		/// storeDateTimeAsTicks flag.
		/// </summary>
		private static SQLiteConnection _dbConnection => new SQLiteConnection(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "CNotifs.sqlite"), true);

		/// <summary>
		/// Returns a new open connection that the caller owns and disposes.
		/// </summary>
		public SQLiteConnection Db() {
			return _dbConnection;
		}

		public static Db_Notifs Instance() {
			return _instance;
		}
	}
}
