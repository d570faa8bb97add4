/*
 * Declares the WCF operations for fetching a student record by name and saving one.
 */
using System.ServiceModel;

namespace StudentServiceLib
{
    [ServiceContract]
    public interface IStudentService
    {
        [OperationContract]
        Student GetStudent(string name);

        [OperationContract]
        void SaveStudent(Student student);
    }
    
}
