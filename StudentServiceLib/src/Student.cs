/*
 * Holds a student's name, department and year; all three are data members, so WCF serializes them.
 */
using System;
using System.Runtime.Serialization;

namespace StudentServiceLib
{
    [DataContract]

    public class Student
    {
        [DataMember]
        public String Name{get; set;}

         [DataMember]
         public String Department { get; set; }
          [DataMember]
         public int Year;
    }
}
