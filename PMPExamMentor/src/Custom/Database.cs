/*
 * Single shared store for quiz results, per-quiz level data and PDU points, kept in an encrypted
 * SQLite file. Building the instance opens the file and creates its tables, rebuilding an
 * unreadable file as empty. It then copies rows from an older unencrypted file and deletes that
 * file. Every data method runs under one static lock. GetLevelData and GetAllResults finish their
 * work on a local list after the lock is released.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PMP_Exam_Mentor.Models;
using SQLite;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Custom
{
    public class Database
    {
        /// <summary>
        /// This one lock guards both the lazy creation in Instance and every query, so no query
        /// runs against a connection that is half-built.
        /// </summary>
        private static readonly object locker = new object();
        /// <summary>
        /// A static connection that InitialiseDB replaces on a rebuild; every method uses whichever
        /// connection was opened last.
        /// </summary>
        private static SQLiteConnection sqlite;               // 3rd Party SqLite tool.
        private static Database database;

        public static Database Instance
        {
            get
            {
                lock (locker)
                {
                    if (database == null)
                    {
                        database = new Database();
                    }
                    return database;
                }
            }
        }

        private Database()
        {
            // InitialiseDB must run first, because MigrateDB inserts into the connection it opens.
            // If either step throws, database stays null and the next Instance call tries again.
            InitialiseDB();
            MigrateDB();
        }

        /// <summary>
        /// If creating the tables fails, e.g. on a file that cannot be opened with the key, the
        /// file is deleted and recreated empty, losing its stored data. A failure on the new file
        /// is thrown.
        /// </summary>
        private void InitialiseDB(bool createNewDB = false)
        {
            var sqliteFilename = Path.Combine(FileSystem.AppDataDirectory, "Telemetry.data");

            if (createNewDB && File.Exists(sqliteFilename))
                File.Delete(sqliteFilename);

            // In sqlite-net, the true argument stores DateTime values as ticks. If the key changes
            // between runs, the existing file can no longer be read, and the catch below deletes
            // it.
            sqlite = new SQLiteConnection(new SQLiteConnectionString(sqliteFilename, true, key: CollectionSizes.UpdateSyncMode));
            GC.Collect();

            try
            {
                // CreateTable creates any missing table, and it is the first statement that reads
                // the file, so a wrong key usually fails here.
                sqlite.CreateTable<EntityItem>();
                sqlite.CreateTable<LevelData>();
                sqlite.CreateTable<PDUPoint>();
            }
            catch (Exception) when (!createNewDB)
            {
                // The connection is disposed first so that its file handle is released before the
                // recursive call deletes the file.
                sqlite.Dispose();
                InitialiseDB(true);
            }
        }

        private void MigrateDB()
        {
            var sqliteFilename = Device.RuntimePlatform == Device.iOS ? Path.Combine(FileSystem.AppDataDirectory, "Databases", "PMP_Exam_Mentor_DB.db3") : Path.Combine(FileSystem.AppDataDirectory, "PMP_Exam_Mentor_DB.db3");

            if (File.Exists(sqliteFilename))
            {
                var oldConnection = new SQLiteConnection(sqliteFilename);
                // Rows are read into memory before the old connection is closed, because the file
                // is deleted afterwards.
                var entityItems = oldConnection.Table<EntityItem>().ToList(); // Migrate shared definitions (users who used a previous app version)
                var levelData = oldConnection.Table<LevelData>().ToList();    // Migrate shared preferences (users who used a previous app version) - Shared preferences were replaced with the LevelData
                oldConnection.Dispose();

                sqlite.InsertAll(entityItems);
                sqlite.InsertAll(levelData);

                // If an insert above throws, this line is never reached, so the old file stays and
                // the copy is tried again on the next construction.
                File.Delete(sqliteFilename);
            }
        }

        public void AddPDUPoint(PDUPoint pduPoint)
        {
            lock (locker)
            {
                // Points are matched by EntityTitle, so this method keeps one row per title and
                // updates the existing row in place.
                var existingPoint = sqlite.Table<PDUPoint>().Where(p => p.EntityTitle.Equals(pduPoint.EntityTitle)).FirstOrDefault();

                if (existingPoint == null)
                    sqlite.Insert(pduPoint);
                else
                {
                    existingPoint.Update(pduPoint);
                    sqlite.Update(existingPoint);
                }
            }
        }

        public List<PDUPoint> GetAllPDUPoints()
        {
            lock (locker)
            {
                return sqlite.Table<PDUPoint>().ToList();
            }
        }

        public void AddLevelData(LevelData levelData)
        {
            lock (locker)
            {
                // GetLevelData takes the same lock again; this works because C# locks are
                // re-entrant on the same thread. sqlite-net's Update matches rows by the object's
                // primary key.
                if (GetLevelData(levelData.Title) == null)
                    sqlite.Insert(levelData);
                else
                    sqlite.Update(levelData);
            }
        }

        // Previously, shared preferences were used to store the level data
        public List<LevelData> GetAllLevelData()
        {
            lock (locker)
            {
                var levelData = sqlite.Table<LevelData>().ToList();

                foreach (var ld in levelData)
                    if (ld.LastCompletedGrade == null)
                        ld.LastCompletedGrade = "Bronze";
                return levelData;
            }
        }

        public void DeleteAllPDUPoints()
        {
            lock (locker)
            {
                sqlite.DeleteAll<PDUPoint>();
            }
        }

        // Gets all saved level data for a quiz set - Id is the title
        public LevelData GetLevelData(string title)
        {
            List<LevelData> levelDataForTitle;
            lock (locker)
            {
                levelDataForTitle = sqlite.Table<LevelData>().Where(s => s.Title.Equals(title)).ToList();
            }

            if (levelDataForTitle != null && levelDataForTitle.Any())
            {
                if (levelDataForTitle.First().LastCompletedGrade == null)
                    levelDataForTitle.First().LastCompletedGrade = "Bronze";

                return levelDataForTitle.First();
            }

            return null;
        }

        // Used with Delete All
        public void DeleteAllLevelData()
        {
            lock (locker)
            {
                sqlite.DeleteAll<LevelData>();
            }
        }

        public void AddResult(EntityItem entityItem)
        {
            lock (locker)
            {
                // Unlike AddPDUPoint, this always inserts a new row, so repeated results for the
                // same title accumulate.
                sqlite.Insert(entityItem);
            }
        }

        public List<EntityItem> GetAllResults()
        {
            List<EntityItem> items;

            lock (locker)
            {
                items = sqlite.Table<EntityItem>().ToList();
            }

            // Sorts titles in descending ordinal order: "B" comes before "A", and "a" comes before
            // "Z", because lower-case letters have higher code values.
            items.Sort((EntityItem item1, EntityItem item2) => string.Compare(item2.EntityTitle, item1.EntityTitle, StringComparison.Ordinal));

            return items;
        }

        public void DeleteResult(EntityItem entityItem)
        {
            lock (locker)
            {
                sqlite.Delete(entityItem);
            }
        }

        public void DeleteAllResults()
        {
            lock (locker)
            {
                sqlite.DeleteAll<EntityItem>();
            }
        }
    }
}
