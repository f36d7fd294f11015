using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lansabex
{
    /// <summary>
    /// The students of one group, stored as {ROOT}\{group}\{group}.txt.
    /// </summary>
    [Serializable]
    public class StudentList
    {
        List<StudentRow> list;
        public List<StudentRow> List { get { return list; } }

        string group;
        public string Group { get { return group; } set { group = value; } }

        public StudentList(bool existed)
        {
            list = new List<StudentRow>();
        }
    }

    /// <summary>
    /// Number, Name, Remark and Group are the grid columns; the folder names stay hidden.
    /// </summary>
    [Serializable]
    public class StudentRow
    {
        string number, name, remark, group, currentStudent, previousStudent;
        public string Number { get { return number; } set { number = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Remark { get { return remark; } set { remark = value; } }
        public string Group { get { return group; } set { group = value; } }
        [Browsable(false)]
        public string CurrentStudent { get { return currentStudent; } set { currentStudent = value; } }
        [Browsable(false)]
        public string PreviousStudent { get { return previousStudent; } set { previousStudent = value; } }

        /// <summary>
        /// "{Number}_{Name}": the list text and the student's results folder.
        /// </summary>
        public string Student()
        {
            return string.Format("{0}_{1}", number, name);
        }
    }
}
