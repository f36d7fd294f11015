/*
 * Holds one group name; the parameterless constructor leaves it null until Name is set.
 */
using System;

namespace Lansabex
{
    [Serializable]
    public class Group
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public Group()
        {
        }
        public Group(string name)
        {
            this.name = name;
        }
    }
}
