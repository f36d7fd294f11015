/*
 * Holds one record of seventeen text values, each kept in a private string field and read or
 * written through a matching property. The class does no conversion, checking or computing.
 * Callers fill a record by setting properties. A filled record can be serialized or duplicated
 * through Clone.
 */
using System;

namespace Lansabex
{
    /// <summary>
    /// Formatters that honour this attribute write all private fields, so the field names make up
    /// the stored layout; renaming or removing a field changes what earlier serialized data maps
    /// onto.
    /// </summary>
    [Serializable]
    public class Statistics : ICloneable
    {
        /// <summary>
        /// Every field is null until its property is set. Values stay strings, so numbers keep
        /// whatever text form the caller supplied.
        /// </summary>
        private string file;
        private string group;
        private string number;
        private string name;
        private string score;
        private string compCount;
        private string averageDepth;
        private string averageCompVelocity;
        private string correctDepth;
        private string correctPosition;
        private string completeRelease;
        private string respCount;
        private string averageVolume;
        private string averageRespVelocity;
        private string correctVolume;
        private string correctRespTime;
        private string ventilationPerMinute;

        /// <summary>
        /// Leaves every field null; a record is built afterwards by assigning properties one at a
        /// time.
        /// </summary>
        public Statistics()
        { }
        /// <summary>
        /// Each property below passes straight through to its field: the setter stores any string,
        /// including null or empty, and the getter returns it unchanged.
        /// </summary>
        public string File
        {
            set
            {
                file = value;
            }
            get
            {
                return file;
            }
        }
        public string Group
        {
            set
            {
                group = value;
            }
            get
            {
                return group;
            }
        }
        public string Number
        {
            set
            {
                number = value;
            }
            get
            {
                return number;
            }
        }
        public string Name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }
        /// <summary>
        /// Score is text like the other fields, so comparing or sorting it directly compares
        /// strings; for example, "9" sorts after "10".
        /// </summary>
        public string Score
        {
            set
            {
                score = value;
            }
            get
            {
                return score;
            }
        }
        public string CompCount
        {
            set
            {
                compCount = value;
            }
            get
            {
                return compCount;
            }
        }
        public string AverageDepth
        {
            set
            {
                averageDepth = value;
            }
            get
            {
                return averageDepth;
            }
        }
        public string AverageCompVelocity
        {
            set
            {
                averageCompVelocity = value;
            }
            get
            {
                return averageCompVelocity;
            }
        }
        public string CorrectDepth
        {
            set
            {
                correctDepth = value;
            }
            get
            {
                return correctDepth;
            }
        }
        public string CorrectPosition
        {
            set
            {
                correctPosition = value;
            }
            get
            {
                return correctPosition;
            }
        }
        public string CompleteRelease
        {
            set
            {
                completeRelease = value;
            }
            get
            {
                return completeRelease;
            }
        }
        public string RespCount
        {
            set
            {
                respCount = value;
            }
            get
            {
                return respCount;
            }
        }
        public string AverageVolume
        {
            set
            {
                averageVolume = value;
            }
            get
            {
                return averageVolume;
            }
        }
        public string AverageRespVelocity
        {
            set
            {
                averageRespVelocity = value;
            }
            get
            {
                return averageRespVelocity;
            }
        }
        public string CorrectVolume
        {
            set
            {
                correctVolume = value;
            }
            get
            {
                return correctVolume;
            }
        }
        public string CorrectRespTime
        {
            set
            {
                correctRespTime = value;
            }
            get
            {
                return correctRespTime;
            }
        }
        public string VentilationPerMinute
        {
            set
            {
                ventilationPerMinute = value;
            }
            get
            {
                return ventilationPerMinute;
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every field is an immutable string, so setting a
        /// property on the copy never changes the original. Callers must cast the returned object
        /// back to Statistics.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
