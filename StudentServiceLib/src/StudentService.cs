using System.Collections.Concurrent;
using System.ServiceModel;

namespace StudentServiceLib
{
    /// <summary>
    /// Every lookup builds a new Student, so callers never share an instance.
    /// </summary>
    public class StudentService : IStudentService
    {
        // Saved students by name, for the life of the server; each call gets a new instance.
        private static readonly ConcurrentDictionary<string, Student> saved = new ConcurrentDictionary<string, Student>();

        public Student GetStudent(string name)
        {
            Student found;
            if (name != null && saved.TryGetValue(name, out found))
            {
                Student s = new Student();
                s.Name = found.Name;
                s.Department = found.Department;
                s.Year = found.Year;
                return s;
            }
            // Matching is case-sensitive, so "Alice" falls to the default record; a null name also
            // takes the default branch.
            switch (name)
            {
                case "alice":
                    {
                        Student s = new Student();
                        s.Name = "alice";
                        s.Department= "MCA";
                        s.Year = 3;
                        return s;
                    }
                case "bob":
                    {
                        Student s = new Student();
                        s.Name = "bob";
                        s.Department = "BCA";
                        s.Year = 3;
                        return s;
                    }
                // Any other name not saved, including empty or null, gets a BE record echoing the given
                // name back.
                default:
                    {
                        Student s = new Student();
                        s.Name = name;
                        s.Department = "BE";
                        s.Year = 3;
                        return s;
                    }
            }
        }
        /// <summary>
        /// Keeps the student by its name until the server stops.
        /// </summary>
        public void SaveStudent(Student student)
        {
            saved[student.Name] = student;
        }
    }
   
}
