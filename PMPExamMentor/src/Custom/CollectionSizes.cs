/*
 * Caches item counts for the app's content collections and for stored results in static properties
 * that other code reads. UpdateCollectionSizes computes the counts once per build and keeps them
 * in Preferences, so later launches read the stored numbers. UpdateResultSizes refreshes only the
 * results count. UpdateSyncMode builds the key that Database uses to open its file, so the
 * SecureStorage value it reads must exist before the database is first used.
 */
using System;
using Xamarin.Essentials;

namespace PMP_Exam_Mentor.Custom
{
    public static class CollectionSizes
    {
        public static int TaskCollectionSize { get; private set; }
        public static int PrincipleCollectionSize { get; private set; }
        public static int DomainCollectionSize { get; private set; }
        public static int FrameworkCollectionSize { get; private set; }
        public static int ProcessCollectionSize { get; private set; }
        public static int TermCollectionSize { get; private set; }
        public static int FormulaCollectionSize { get; private set; }
        public static int TipCollectionSize { get; private set; }
        public static int FlashcardCollectionSize { get; private set; }
        public static int CheatSheetCollectionSize { get; private set; }
        public static int QuestionCollectionSize { get; private set; }
        public static int AnalyticsCollectionSize { get; private set; }

        public static void UpdateCollectionSizes()
        {
            // The first launch of each new build wipes every Preferences entry, not only these
            // counts, so the block below recomputes all of them for the new build.
            if (VersionTracking.IsFirstLaunchForCurrentBuild)
                Preferences.Clear();

            // Only the task count's key is checked, as a marker for all twelve keys, because the
            // block below always writes them together.
            if (!Preferences.ContainsKey("TaskCollectionSize"))
            {
                // Not first app launch but Shared Preferences do not contain the Collection sizes. Due to timeouts, it is better to save them to shared preferences then read from sp
                Preferences.Set("TaskCollectionSize", new Models.TaskCollection().Count);
                Preferences.Set("PrincipleCollectionSize", new Models.PrincipleCollection().Count);
                Preferences.Set("DomainCollectionSize", new Models.DomainCollection().Count);
                Preferences.Set("FrameworkCollectionSize", new Models.FrameworkCollection().Count);
                Preferences.Set("ProcessCollectionSize", new Models.ProcessCollection().Count);
                Preferences.Set("TermCollectionSize", new Models.TermCollection().Count);
                Preferences.Set("FormulaCollectionSize", new Models.FormulaCollection().Count);
                Preferences.Set("TipCollectionSize", new Models.TipCollection().Count);
                Preferences.Set("FlashcardCollectionSize", new Models.FlashcardCollection().Count);
                Preferences.Set("CheatSheetCollectionSize", new Models.CheatSheetCollection().Count);
                // Counting questions builds the whole collection, which is the costly work that
                // storing the counts avoids on later launches.
                Preferences.Set("QuestionCollectionSize", new Models.QuestionCollection(null).Count);
                // There may be analytics stored. Doesn't update if they delete the app
                Preferences.Set("AnalyticsCollectionSize", Database.Instance.GetAllResults().Count);
            }

            // The literal second arguments are fallbacks that apply only when a key is absent;
            // after the block above has run, the stored counts are used.
            TaskCollectionSize = Preferences.Get("TaskCollectionSize", 35);
            PrincipleCollectionSize = Preferences.Get("PrincipleCollectionSize", 12);
            DomainCollectionSize = Preferences.Get("DomainCollectionSize", 8);
            FrameworkCollectionSize = Preferences.Get("FrameworkCollectionSize", 81);
            ProcessCollectionSize = Preferences.Get("ProcessCollectionSize", 49);
            FormulaCollectionSize = Preferences.Get("FormulaCollectionSize", 64);
            TipCollectionSize = Preferences.Get("TipCollectionSize", 265);
            FlashcardCollectionSize = Preferences.Get("FlashcardCollectionSize", 1800);
            TermCollectionSize = Preferences.Get("TermCollectionSize", 1260);
            CheatSheetCollectionSize = Preferences.Get("CheatSheetCollectionSize", 57);
            QuestionCollectionSize = Preferences.Get("QuestionCollectionSize", 3600);
            AnalyticsCollectionSize = Preferences.Get("AnalyticsCollectionSize", 0);

            // Forces a collection so that the temporary collection objects built above are
            // reclaimed at once.
            GC.Collect();
        }

        public static void UpdateResultSizes()
        {
            // Only the in-memory property changes here; the Preferences entry keeps the count it
            // held when it was last computed.
            AnalyticsCollectionSize = Database.Instance.GetAllResults().Count;
            GC.Collect();
        }

        /// <summary>
        /// Joins the stored UpdateSyncVersion value with its lower-case form, reading SecureStorage
        /// twice. Database passes the result as the encryption key.
        /// </summary>
        public static object UpdateSyncMode => (SecureStorageCustom.Get("UpdateSyncVersion") + SecureStorageCustom.Get("UpdateSyncVersion").ToLower());
    }
}
