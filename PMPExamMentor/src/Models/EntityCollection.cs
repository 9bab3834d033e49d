/*
 * Provides the shared base for typed lists of EntityItem objects, with helpers that look items up
 * and split a list into titled groups. The constructor used decides the content. The parameterless
 * one, or a null list, fills in the subclass's fixed entries through FillList. The title
 * constructor leaves the list empty so it can serve as a group. The three ListBy methods walk the
 * items in order and put each one into the group whose Title matches the chosen key, creating that
 * group the first time the key appears, so groups keep the order in which their keys first show
 * up.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PMP_Exam_Mentor.Models
{
    public abstract class EntityCollection : List<EntityItem>
    {
        protected EntityCollection()
        {
            // FillList runs from this base constructor, before the body of any derived
            // constructor, so an override can rely only on state that already exists at that
            // point.
            this.FillList();
        }

        protected EntityCollection(string title)
        {
            // Title is set only here, so collections built by the other constructors have a null
            // Title.
            this.Title = title;
        }

        protected EntityCollection(List<EntityItem> listItems)
        {
            // A null list falls back to the fixed entries, while an empty list stays empty.
            if (listItems == null)
            {
                this.FillList();
            }
            else
            {
                // Items are added by reference, so changes to an item show in both lists.
                this.AddRange(listItems);
            }
        }

        public string Title { get; private set; }

        protected abstract void FillList();
        
        public EntityItem GetItemByEntityNumber(int entityNumber)
        {
            // Returns the first match or null; where numbers repeat across groups, later items
            // with that number are never returned.
            return this.FirstOrDefault(item => item.EntityNumber == entityNumber);
        }

        public EntityItem GetItemByEntityNumberGroup(int entityNumberGroup)
        {
            return this.FirstOrDefault(item => item.EntityNumberGroup == entityNumberGroup);
        }

        public List<EntityCollection> ListByEntityGroupHeader()
        {
            // The runtime type picks the group class, so grouping a DrillCollection yields
            // DrillCollections built with the title constructor, which start empty.
            Type collectionType = this.GetType();
            List<EntityCollection> listCollections = new List<EntityCollection>();

            foreach (EntityItem item in this)
            {
                // Groups are found by a linear scan on exact Title, so a header seen again later
                // joins its earlier group: headers A, B, A give two groups, with A holding two
                // items.
                EntityCollection listItem = listCollections.FirstOrDefault(g => g.Title == item.EntityGroupHeader);

                if (listItem == null)
                {
                    if (collectionType.Equals(typeof(PDUCollection)))
                    {
                        listItem = new PDUCollection(item.EntityGroupHeader);
                    }
                    if (collectionType.Equals(typeof(PDUPointCollection)))
                    {
                        listItem = new PDUPointCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(TaskCollection)))
                    {
                        listItem = new TaskCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(FrameworkCollection)))
                    {
                        listItem = new FrameworkCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(ProcessCollection)))
                    {
                        listItem = new ProcessCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(FormulaCollection)))
                    {
                        listItem = new FormulaCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(TipCollection)))
                    {
                        listItem = new TipCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(CheatSheetCollection)))
                    {
                        listItem = new CheatSheetCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(DrillCollection)))
                    {
                        listItem = new DrillCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(QuizCollection)))
                    {
                        listItem = new QuizCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(TestCollection)))
                    {
                        listItem = new TestCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(ExamCollection)))
                    {
                        listItem = new ExamCollection(item.EntityGroupHeader);
                    }
                    else if (collectionType.Equals(typeof(ResultCollection)))
                    {
                        listItem = new ResultCollection(item.EntityGroupHeader);
                    }

                    // The item is added before the group is stored, so no stored group is empty.
                    listItem.Add(item);
                    listCollections.Add(listItem);
                }
                else
                {
                    listItem.Add(item);
                }
            }

            return listCollections;
        }

        public List<EntityCollection> ListByEntitySubtitle()
        {
            List<EntityCollection> listCollections = new List<EntityCollection>();

            foreach (EntityItem item in this)
            {
                EntityCollection listItem = listCollections.FirstOrDefault(g => g.Title == item.EntitySubtitle);

                if (listItem == null)
                {
                    // Subtitle groups are always ProcessCollections, whatever the list's own type;
                    // items with an empty subtitle share one group titled with the empty string.
                    listItem = new ProcessCollection(item.EntitySubtitle) { item };
                    listCollections.Add(listItem);

                }
                else
                {
                    listItem.Add(item);
                }
            }

            return listCollections;
        }

        public List<EntityCollection> ListByEntityTitleFirstLetter()
        {
            List<EntityCollection> listCollections = new List<EntityCollection>();

            foreach (EntityItem item in this)
            {
                EntityCollection listItem = listCollections.FirstOrDefault(g => g.Title == item.EntityTitleFirstLetter);

                if (listItem == null)
                {
                    // Grouping is by first character and is case-sensitive, so "apple" and "Apple"
                    // land in separate groups; reading the key throws for an item with an empty
                    // title.
                    listItem = new TermCollection(item.EntityTitleFirstLetter) { item };
                    listCollections.Add(listItem);
                }
                else
                {
                    listItem.Add(item);
                }
            }

            return listCollections;
        }
    }
}
