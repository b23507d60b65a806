/*
 * Round-trips service requests and responses through DataContractSerializer. The declared types
 * and element names are taken by reflection from the service interfaces, so the check follows the
 * contracts' real parameter and return types. One test covers a generic request holding a list
 * together with a response holding DataTables. The other covers a query request with scalar fields
 * only.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Services.Interfaces.Persons;
using Xunit;

namespace Obnorix.Tests.Models
{
    /// <summary>
    /// Every remote call sends its request and answer through DataContractSerializer. These tests
    /// do what the WCF operation formatter does with a contract's parameter and result: text XML,
    /// the element named after the parameter or result, the contract's default namespace.
    /// </summary>
    public class DataContractRoundTripTests
    {
        /// <summary>
        /// Writes value as declaredType under elementName in the tempuri.org namespace to text XML
        /// in memory, rewinds the stream, and reads it back with the same serializer. Flush pushes
        /// all written bytes into the stream before the rewind. XmlDictionaryReaderQuotas.Max keeps
        /// large tables from hitting reader quota errors.
        /// </summary>
        private static object SendAsWcf(System.Type declaredType, string elementName, object value)
        {
            var serializer = new DataContractSerializer(declaredType, elementName, "http://tempuri.org/");
            var stream = new MemoryStream();
            XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(stream);
            serializer.WriteObject(writer, value);
            writer.Flush();
            stream.Position = 0;
            using (XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream, XmlDictionaryReaderQuotas.Max))
            {
                return serializer.ReadObject(reader);
            }
        }

        [Fact]
        public void RequestWithListAndResponseWithTablesComeBackWhole()
        {
            MethodInfo save = typeof(IMonitorStudentService).GetMethod("BatchSaveStudentCardNum");
            // The first parameter's declared type and name are what the operation formatter uses
            // for the request's body element.
            ParameterInfo reqParam = save.GetParameters()[0];
            var req = new SimpleRequest<IList<Student>>
            {
                LoginAccountName = "admin",
                Session = "s-1",
                Message = new List<Student> { new Student { Id = 7, Name = "Li Lei", CardNum = "0012345" } }
            };

            // Serialized as the declared SimpleRequest<IList<Student>>, not as the runtime type,
            // so the list must come back through the IList declaration.
            var sent = (SimpleRequest<IList<Student>>)SendAsWcf(reqParam.ParameterType, reqParam.Name, req);

            Assert.Equal("admin", sent.LoginAccountName);
            Assert.Equal("s-1", sent.Session);
            Assert.Single(sent.Message);
            Assert.Equal(7, sent.Message[0].Id);
            Assert.Equal("Li Lei", sent.Message[0].Name);
            Assert.Equal("0012345", sent.Message[0].CardNum);

            MethodInfo get = typeof(ITeacherService).GetMethod("GetTeacherAndStaffDt");
            var teachers = new DataTable("Teacher");
            teachers.Columns.Add("Id", typeof(int));
            teachers.Columns.Add("Name", typeof(string));
            teachers.Rows.Add(3, "Han Meimei");
            var resp = new TeacherAndSubjectResponse
            {
                RespCode = ServiceRespCode.CUSTOM_WARNING,
                RespDesc = "partly",
                TeacherDt = teachers
            };

            // A result element is named after the operation plus "Result", here
            // GetTeacherAndStaffDtResult.
            var back = (TeacherAndSubjectResponse)SendAsWcf(get.ReturnType, get.Name + "Result", resp);

            Assert.Equal(ServiceRespCode.CUSTOM_WARNING, back.RespCode);
            Assert.Equal("partly", back.RespDesc);
            // A table left null in the response stays null after the round trip rather than
            // becoming an empty table.
            Assert.Null(back.TeacherSubjectDt);
            Assert.Equal(1, back.TeacherDt.Rows.Count);
            // Column types survive the round trip: Id returns as a boxed int 3, which Assert.Equal
            // with an int needs in order to pass.
            Assert.Equal(3, back.TeacherDt.Rows[0]["Id"]);
            Assert.Equal("Han Meimei", back.TeacherDt.Rows[0]["Name"]);
        }

        [Fact]
        public void StudentCardNumRequestCarriesItsQuery()
        {
            ParameterInfo p = typeof(IStudentService).GetMethod("GetStudentCardNumDt").GetParameters()[0];
            // Every scalar field set here, including the bool IsNotAllot, must return with its
            // value unchanged.
            var sent = (StudentCardNumRequest)SendAsWcf(p.ParameterType, p.Name,
                new StudentCardNumRequest { LoginAccountName = "admin", SchoolId = 5, GradeId = 3, IsNotAllot = true });

            Assert.Equal("admin", sent.LoginAccountName);
            Assert.Equal(5, sent.SchoolId);
            Assert.Equal(3, sent.GradeId);
            Assert.True(sent.IsNotAllot);
        }
    }
}
