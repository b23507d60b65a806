// Stand-in for the school server's WCF services: one ServiceHost per contract the jobs call, over
// BasicHttpBinding at BaseAddress + the relative address the client class names (remoteAddr).
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using Obnorix.Server.Services.Logins;
using Obnorix.Server.Services.Attendances;
using Obnorix.Server.Services.Bases;
using Obnorix.Server.Services.Courses;
using Obnorix.Server.Services.Finances;
using Obnorix.Server.Services.Persons;
using Obnorix.Server.Services.Schedules;
using Obnorix.Server.Services.Systems;
using Obnorix.Services.Interfaces.Logins;
using Obnorix.Services.Interfaces.Persons;

namespace Obnorix.Server
{
    public class WcfHosts
    {
        public const string BaseAddress = "http://localhost:4763";

        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();

        public void Open()
        {
            Host<ILoginService, LoginService>("/Logins/LoginService.svc");
            Host<IMonitorStudentService, MonitorStudentService>("/Persons/MonitorStudentService.svc");
            Host<CourseAttendanceDetailService, CourseAttendanceDetailService>("/Attendances/CourseAttendanceDetailService.svc");
            Host<LessontimeService, LessontimeService>("/Bases/LessontimeService.svc");
            Host<CourseDetailService, CourseDetailService>("/Courses/CourseDetailService.svc");
            Host<CourseService, CourseService>("/Courses/CourseService.svc");
            Host<MaterialService, MaterialService>("/Courses/MaterialService.svc");
            Host<StudentCourseDetailService, StudentCourseDetailService>("/Courses/StudentCourseDetailService.svc");
            Host<StudentCourseService, StudentCourseService>("/Courses/StudentCourseService.svc");
            Host<TeacherWeekCourseDetailService, TeacherWeekCourseDetailService>("/Courses/TeacherWeekCourseDetailService.svc");
            Host<StudentOrderService, StudentOrderService>("/Finances/StudentOrderService.svc");
            Host<StudentPaymentService, StudentPaymentService>("/Finances/StudentPaymentService.svc");
            Host<TeacherContractService, TeacherContractService>("/Finances/TeacherContractService.svc");
            Host<StaffService, StaffService>("/Persons/StaffService.svc");
            Host<StudentOrderDetailService, StudentOrderDetailService>("/Persons/StudentOrderDetailService.svc");
            Host<StudentService, StudentService>("/Persons/StudentService.svc");
            Host<TeacherService, TeacherService>("/Persons/TeacherService.svc");
            Host<TeacherSubjectService, TeacherSubjectService>("/Persons/TeacherSubjectService.svc");
            Host<SchedulerService, SchedulerService>("/Schedules/SchedulerService.svc");
            Host<CustomerService, CustomerService>("/Systems/CustomerService.svc");
            Host<SMSService, SMSService>("/Systems/SMSService.svc");
            Host<UserService, UserService>("/Systems/UserService.svc");
        }

        private void Host<TContract, TService>(string relativeAddress)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, HostNameComparisonMode = HostNameComparisonMode.Exact };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var host = new ServiceHost(typeof(TService), new Uri(BaseAddress + relativeAddress));
            // No help page: it would be a second listener on the address, with pool threads of its own.
            host.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            host.AddServiceEndpoint(typeof(TContract), binding, "");
            host.Open();
            _hosts.Add(host);
        }

        public void Close()
        {
            foreach (ServiceHost host in _hosts)
            {
                host.Close();
            }
        }
    }
}
