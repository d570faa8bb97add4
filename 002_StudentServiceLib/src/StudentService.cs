using System.ServiceModel;

namespace StudentServiceLib
{
    /// <summary>
    /// Every lookup builds a new Student, so callers never share an instance.
    /// </summary>
    public class StudentService : IStudentService
    {
        public Student GetStudent(string name)
        {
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
                // Any other name, including empty or null, gets a BE record echoing the given name
                // back.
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
        /// The body is empty, so nothing persists between calls.
        /// </summary>
        public void SaveStudent(Student student)
        {
        }
    }
   
}
