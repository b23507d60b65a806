// Stand-in for the school server's operations behind the course file's students tab (CourseEditView
// "学员报读") and the forms it opens: the course's students and each one's lessons, sign-up orders and
// their payment, trial lessons, leaving a course, material sales, a student's file, credit points and
// messages, computed from the store. What the store's rows don't hold (each student's lessons of a
// course, orders) is kept beside it per store, so a save changes what the next read returns;
// messages sent go to the console (a teacher's also to its file).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.Students;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Requests.Finances.Orders;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Requests.Systems.SMSs;
using Obnorix.Models.Responses.Courses.Students;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Responses.Finances.Orders;
using Obnorix.Models.Responses.Persons.Students;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Server.Services.Courses
{
    /// <summary>One lesson a student holds in a course: State 1 正式 / 2 优惠试听 / 3 免费试听; OutlaystaState 0 欠费 / 1 已付 / 2 -.</summary>
    public class StudentLessonRow
    {
        public int StudentId; public int CourseId; public int CourseDetailId; public int State; public decimal Price;
        public int OutlaystaState;
    }

    /// <summary>A sign-up order: its lessons take effect (the student joins the course) once it is paid.</summary>
    public class OrderRow
    {
        public int OrderNum; public int SchoolId; public int StudentId; public string StudentName; public int CourseId;
        public List<StudentLessonRow> Lessons; public decimal MarketAmount; public decimal PayableAmount; public decimal MaterialAmount;
        public bool Paid; public DateTime CreatedAt;
    }

    /// <summary>The students tab's rules over the store (call under the store's lock).</summary>
    public static class StudentTab
    {
        private static Store _owner;
        private static List<StudentLessonRow> _lessons;
        public static List<OrderRow> Orders;

        /// <summary>Starts the side tables afresh when the store is a new one.</summary>
        public static void Own()
        {
            if (_owner != Store.Current)
            {
                _owner = Store.Current;
                _lessons = new List<StudentLessonRow>();
                Orders = new List<OrderRow>();
            }
        }

        /// <summary>The student's lessons of the course; a student the data file enrols holds every lesson of it, paid.</summary>
        public static List<StudentLessonRow> Lessons(Store store, int studentId, int courseId)
        {
            Own();
            List<StudentLessonRow> held = _lessons.FindAll(l => l.StudentId == studentId && l.CourseId == courseId);
            if (held.Count == 0 && store.StudentCourses.Exists(s => s.StudentId == studentId && s.CourseId == courseId))
            {
                foreach (CourseDetailRow detail in store.CourseDetails.FindAll(d => d.CourseId == courseId))
                {
                    held.Add(new StudentLessonRow { StudentId = studentId, CourseId = courseId, CourseDetailId = detail.Id, State = StudentCourseDetail.STATE_NORMAL_BUY, OutlaystaState = StudentCourseDetail.OUTLAYSTA_STATE_PAY });
                }
                _lessons.AddRange(held);
            }
            return held;
        }

        /// <summary>Gives the student the lessons (a bought lesson held already stays as it is; a trial one is replaced) and a place in the course.</summary>
        public static void Enrol(Store store, IEnumerable<StudentLessonRow> lessons)
        {
            foreach (StudentLessonRow lesson in lessons)
            {
                StudentLessonRow held = Lessons(store, lesson.StudentId, lesson.CourseId).Find(l => l.CourseDetailId == lesson.CourseDetailId);
                if (held != null && held.State == StudentCourseDetail.STATE_NORMAL_BUY)
                {
                    continue;
                }
                _lessons.Remove(held);
                _lessons.Add(lesson);
                if (!store.StudentCourses.Exists(s => s.StudentId == lesson.StudentId && s.CourseId == lesson.CourseId))
                {
                    store.StudentCourses.Add(new StudentCourseRow { StudentId = lesson.StudentId, CourseId = lesson.CourseId });
                }
            }
        }

        /// <summary>Takes the lessons from the student; one left with no lesson still to come leaves the course (its past lessons stay).</summary>
        public static void Revoke(Store store, int studentId, int courseId, ICollection<int> courseDetailIds)
        {
            Lessons(store, studentId, courseId);
            _lessons.RemoveAll(l => l.StudentId == studentId && l.CourseId == courseId && courseDetailIds.Contains(l.CourseDetailId));
            if (!_lessons.Exists(l => l.StudentId == studentId && l.CourseId == courseId
                && store.CourseDetails.Exists(d => d.Id == l.CourseDetailId && d.AttendanceState == CourseAttendance.STATE_WAITING_CONFIRM)))
            {
                store.StudentCourses.RemoveAll(s => s.StudentId == studentId && s.CourseId == courseId);
            }
        }

        /// <summary>
        /// The student's lessons of the course, one row each: CourseDetailId, CourseDate, LessonTime, Price, RoomName, Remark,
        /// State, StuAttendState (0 待签 / 1 已签), CourseAttendState, OutlaystaState, CanRevoke (the lesson is still to come).
        /// </summary>
        public static DataTable LessonTable(Store store, int studentId, int courseId)
        {
            DataTable table = StoreTables.Table("StudentCourseDetail", "CourseDetailId", typeof(int), "CourseDate", typeof(DateTime), "LessonTime", typeof(string),
                "Price", typeof(decimal), "RoomName", typeof(string), "Remark", typeof(string), "State", typeof(int), "StuAttendState", typeof(int),
                "CourseAttendState", typeof(int), "OutlaystaState", typeof(int), "CanRevoke", typeof(bool));
            CourseRow course = store.Courses.Find(c => c.Id == courseId);
            foreach (StudentLessonRow lesson in Lessons(store, studentId, courseId))
            {
                CourseDetailRow d = store.CourseDetails.Find(x => x.Id == lesson.CourseDetailId);
                if (d == null || course == null)
                {
                    continue;
                }
                bool waiting = d.AttendanceState == CourseAttendance.STATE_WAITING_CONFIRM;
                table.Rows.Add(d.Id, d.CourseDate, ArrangeRules.StartTime(store, course.SchoolId, d) + "~" + ArrangeRules.EndTime(store, course.SchoolId, d),
                    lesson.Price, store.Rooms.Find(r => r.Id == d.RoomId).Name, CourseFile.LessonRemark(d.Id), lesson.State, waiting ? 0 : 1,
                    d.AttendanceState, lesson.OutlaystaState, waiting);
            }
            return table;
        }

        public static StudentOfCourse StudentOfCourse(Store store, StudentRow student, int courseId)
        {
            List<StudentLessonRow> held = Lessons(store, student.Id, courseId);
            return new StudentOfCourse
            {
                StudentId = student.Id, StudentName = student.Name, Sex = student.Sex, Mobilephone = student.MobilePhone, LessonCount = held.Count,
                IsTrial = held.Count > 0 && !held.Exists(l => l.State == StudentCourseDetail.STATE_NORMAL_BUY)
            };
        }
    }

    [ServiceContract(Name = "IStudentCourseService")]
    public class StudentCourseService
    {
        /// <summary>The course's students, each with the number of its lessons held and whether it only holds trial lessons.</summary>
        [OperationContract]
        public GetApplyStudentByCourseResp GetStudentsByCourseId(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                return new GetApplyStudentByCourseResp { FormalStudentList = CourseFile.Students(store, req.Message).Select(s => StudentTab.StudentOfCourse(store, s, req.Message)).ToList() };
            }
        }

        /// <summary>Books the trial lessons: free (优惠 when Premium is charged, owed until paid).</summary>
        [OperationContract]
        public BaseResponse SaveLastPayTrialCourse(StudentCourseTrialSaveReq req)
        {
            StudentCourseTrial trial = req.StudentCourseTrial;
            if (req.CourseDetailIdList == null || req.CourseDetailIdList.Count == 0)
            {
                return CourseFile.Fail(new BaseResponse(), "请选择试听的课时");
            }
            Store store = Store.Current;
            lock (store.Sync)
            {
                bool charged = req.Premium > 0;
                StudentTab.Enrol(store, req.CourseDetailIdList.Select(id => new StudentLessonRow
                {
                    StudentId = trial.StudentId, CourseId = trial.CourseId, CourseDetailId = id, State = charged ? 2 : StudentCourseDetail.STATE_LASTPAID_TRIAL,
                    Price = req.Premium / req.CourseDetailIdList.Count,
                    OutlaystaState = charged ? StudentCourseDetail.OUTLAYSTA_STATE_ARREARAGE : StudentCourseDetail.OUTLAYSTA_STATE_UN_CONFIRMED
                }).ToList());
                Console.WriteLine("wcf SaveLastPayTrialCourse student {0} course {1}: {2} lessons", trial.StudentId, trial.CourseId, req.CourseDetailIdList.Count);
                return new BaseResponse();
            }
        }
    }

    [ServiceContract(Name = "IStudentCourseDetailService")]
    public class StudentCourseDetailService
    {
        [OperationContract]
        public SimpleResponse<DataTable> GetStudentCourseDetailsByCourseId(StudentSpecifiedCourseDetailRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                return new SimpleResponse<DataTable> { Result = StudentTab.LessonTable(store, req.StudentId, req.CourseId) };
            }
        }
    }

    public partial class CourseDetailService
    {
        /// <summary>The course's material bought with its orders (one row per order that paid for material), then its sales (paid).</summary>
        [OperationContract]
        public SimpleResponse<IList<MaterialSell>> GetMaterialSellList(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                StudentTab.Own();
                CourseRow course = store.Courses.Find(c => c.Id == req.Message);
                MaterialRow material = course == null ? null : store.Materials.Find(m => m.Id == course.MaterialId);
                string materialName = material == null ? "" : material.Name;
                return new SimpleResponse<IList<MaterialSell>>
                {
                    Result = StudentTab.Orders.Where(o => o.CourseId == req.Message && o.MaterialAmount > 0).Select(o => new MaterialSell
                    {
                        StudentName = o.StudentName, MaterialName = materialName, Price = (double)o.MaterialAmount,
                        StudentMaterialId = o.OrderNum, PayState = o.Paid ? 1 : 0
                    }).Concat(store.MaterialSells.Where(m => material != null && m.MaterialId == material.Id
                        && store.StudentCourses.Exists(s => s.CourseId == course.Id && s.StudentId == m.StudentId)).Select(m => new MaterialSell
                    {
                        StudentName = store.Students.Find(s => s.Id == m.StudentId).Name, MaterialName = materialName, Price = m.Amount,
                        StudentMaterialId = m.Id, PayState = 1
                    })).ToList()
                };
            }
        }
    }

    public partial class CourseService
    {
        /// <summary>The student's lessons of the course, to choose those to give back.</summary>
        [OperationContract]
        public CourseRemoveInitLoadDataResponse GetInitRemoveLessonLoadData(StudentSpecifiedCourseDetailRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                return new CourseRemoveInitLoadDataResponse { UpdateTime = DateTime.Now, StudentCourseDetailTable = StudentTab.LessonTable(store, req.StudentId, req.CourseId) };
            }
        }

        /// <summary>Takes the chosen lessons from the student; with none still to come the student leaves the course.</summary>
        [OperationContract]
        public BaseResponse CourseRevoke(RemoveLessonRequest req)
        {
            if (req.CourseDetailIdList == null || req.CourseDetailIdList.Count == 0)
            {
                return CourseFile.Fail(new BaseResponse(), "请选择退读的课时");
            }
            Store store = Store.Current;
            lock (store.Sync)
            {
                StudentTab.Revoke(store, req.StudentId, req.CourseId, req.CourseDetailIdList.ToList());
                Console.WriteLine("wcf CourseRevoke student {0} course {1}: {2} lessons, refund {3}", req.StudentId, req.CourseId, req.CourseDetailIdList.Count, req.RevokeCourseAmount);
                return new BaseResponse();
            }
        }
    }

    /// <summary>Material sales from the course file's 教材销量: the course's material (Store.Materials) sold to a student.</summary>
    [ServiceContract(Name = "IMaterialService")]
    public class MaterialService
    {
        /// <summary>Sells the material to the student (CustomerId), paid at once.</summary>
        [OperationContract]
        public BaseResponse MaterialSell(SimpleRequest<MaterialSellSave> req)
        {
            MaterialSellSave save = req.Message;
            Store store = Store.Current;
            lock (store.Sync)
            {
                if (!store.Students.Exists(s => s.Id == save.CustomerId) || !store.Materials.Exists(m => m.Id == save.MaterialId))
                {
                    return CourseFile.Fail(new BaseResponse(), "学员或教材不存在");
                }
                int id = store.MaterialSells.Count == 0 ? 1 : store.MaterialSells.Max(m => m.Id) + 1;
                store.MaterialSells.Add(new MaterialSellRow { Id = id, StudentId = save.CustomerId, MaterialId = save.MaterialId, Count = save.MaterialCount, Amount = save.Amount, SellAt = save.SellAt });
                Console.WriteLine("wcf MaterialSell {0}: material {1} to student {2}, {3} for {4}", id, save.MaterialId, save.CustomerId, save.MaterialCount, save.Amount);
                return new BaseResponse();
            }
        }

        /// <summary>Cancels the sale: it is gone from the course's list.</summary>
        [OperationContract]
        public BaseResponse CancelMaterialSell(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                if (store.MaterialSells.RemoveAll(m => m.Id == req.Message) == 0)
                {
                    return CourseFile.Fail(new BaseResponse(), "该教材销售记录不存在");
                }
            }
            Console.WriteLine("wcf CancelMaterialSell {0}", req.Message);
            return new BaseResponse();
        }
    }
}

namespace Obnorix.Server.Services.Finances
{
    using Obnorix.Server.Services.Courses;

    [ServiceContract(Name = "IStudentOrderService")]
    public class StudentOrderService
    {
        /// <summary>Saves an unpaid order for the chosen lessons and answers its order number.</summary>
        [OperationContract]
        public SimpleResponse<int> OrderCourseSave(OrderCourseSaveReq req)
        {
            var save = req.OrderCourseSave;
            if (req.OrderCourseDetailSaveList == null || req.OrderCourseDetailSaveList.Count == 0)
            {
                return CourseFile.Fail(new SimpleResponse<int>(), "请选择购买的课时");
            }
            Store store = Store.Current;
            lock (store.Sync)
            {
                StudentTab.Own();
                var order = new OrderRow
                {
                    OrderNum = StudentTab.Orders.Count == 0 ? 10001 : StudentTab.Orders.Max(o => o.OrderNum) + 1, SchoolId = save.SchoolId,
                    StudentId = save.StudentId, StudentName = save.StudentName, CourseId = save.CourseId, MarketAmount = save.MarketAmount,
                    PayableAmount = save.PayableAmount, MaterialAmount = save.MaterialAmount, CreatedAt = DateTime.Now,
                    Lessons = req.OrderCourseDetailSaveList.Select(d => new StudentLessonRow
                    {
                        StudentId = save.StudentId, CourseId = save.CourseId, CourseDetailId = d.CourseDetailId, Price = d.Price,
                        State = StudentCourseDetail.STATE_NORMAL_BUY, OutlaystaState = StudentCourseDetail.OUTLAYSTA_STATE_PAY
                    }).ToList()
                };
                StudentTab.Orders.Add(order);
                Console.WriteLine("wcf OrderCourseSave {0}: student {1} course {2}, {3} lessons, {4}", order.OrderNum, order.StudentId, order.CourseId, order.Lessons.Count, order.PayableAmount);
                return new SimpleResponse<int> { Result = order.OrderNum };
            }
        }

        /// <summary>The school's orders, newest first: OrderNum, StudentName, CourseName, BuyLesson, PayableAmount, MaterialAmount, OrderState (已付/未付), CreatedAt.</summary>
        [OperationContract]
        public OrderHomeResp GetByPage(OrderHomeReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                StudentTab.Own();
                DataTable table = StoreTables.Table("OrderTable", "OrderNum", typeof(int), "StudentName", typeof(string), "CourseName", typeof(string), "BuyLesson", typeof(int),
                    "PayableAmount", typeof(decimal), "MaterialAmount", typeof(decimal), "OrderState", typeof(string), "CreatedAt", typeof(DateTime));
                foreach (OrderRow o in StudentTab.Orders.Where(o => !req.IsSSchoolId || o.SchoolId == req.SSchoolId).OrderByDescending(o => o.OrderNum))
                {
                    CourseRow course = store.Courses.Find(c => c.Id == o.CourseId);
                    table.Rows.Add(o.OrderNum, o.StudentName, course == null ? "" : CourseFile.DisplayName(course), o.Lessons.Count, o.PayableAmount, o.MaterialAmount, o.Paid ? "已付" : "未付", o.CreatedAt);
                }
                return new OrderHomeResp { ResultTable = table, TotalCount = table.Rows.Count, CurrPageNum = 1, PageMaxRowCount = table.Rows.Count };
            }
        }
    }

    [ServiceContract(Name = "IStudentPaymentService")]
    public class StudentPaymentService
    {
        /// <summary>Pays the order: the amount paid must cover what it owes; then its lessons go to the student.</summary>
        [OperationContract]
        public BaseResponse SubmitStudentOrder(SubmitStudentOrderRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                StudentTab.Own();
                OrderRow order = StudentTab.Orders.Find(o => o.OrderNum == req.OrderNum);
                if (order == null)
                {
                    return CourseFile.Fail(new BaseResponse(), "订单不存在");
                }
                if (order.Paid)
                {
                    return CourseFile.Fail(new BaseResponse(), "订单已缴费");
                }
                if ((decimal)req.TopupAmount < order.PayableAmount + order.MaterialAmount)
                {
                    return CourseFile.Fail(new BaseResponse(), "缴费金额不足，应缴 " + (order.PayableAmount + order.MaterialAmount));
                }
                order.Paid = true;
                StudentTab.Enrol(store, order.Lessons);
                Console.WriteLine("wcf SubmitStudentOrder {0}: paid {1} (receipt {2})", order.OrderNum, req.TopupAmount, req.ReceiptNum);
                return new BaseResponse();
            }
        }
    }
}

namespace Obnorix.Server.Services.Persons
{
    using Obnorix.Server.Services.Courses;

    [ServiceContract(Name = "IStudentOrderDetailService")]
    public class StudentOrderDetailService
    {
        /// <summary>The order to pay: its student, state and course amounts.</summary>
        [OperationContract]
        public GetStudentSubmitOrderInitDataResp GetStudentSubmitOrderInitData(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                StudentTab.Own();
                OrderRow order = StudentTab.Orders.Find(o => o.OrderNum == req.Message);
                if (order == null)
                {
                    return CourseFile.Fail(new GetStudentSubmitOrderInitDataResp(), "订单不存在");
                }
                CourseRow course = store.Courses.Find(c => c.Id == order.CourseId);
                return new GetStudentSubmitOrderInitDataResp
                {
                    StudentSubmitOrderInitData = new StudentSubmitOrderInitData
                    {
                        StudentId = order.StudentId, SchoolId = order.SchoolId, StudentName = order.StudentName, OrderNum = order.OrderNum,
                        PaymentState = order.Paid ? 1 : 0
                    },
                    StudentSubmitOrderCourseList = new List<StudentSubmitOrderCourse>
                    {
                        new StudentSubmitOrderCourse
                        {
                            CourseId = order.CourseId, SubjectName = course == null ? "" : CourseFile.DisplayName(course), LessonCount = order.Lessons.Count,
                            MarketSumAmount = (double)order.MarketAmount, DiscountMarketSumAmount = (double)order.PayableAmount,
                            MaterialSumAmount = (double)order.MaterialAmount, BuySumAmount = (double)(order.PayableAmount + order.MaterialAmount)
                        }
                    }
                };
            }
        }
    }

    [ServiceContract(Name = "IStudentService")]
    public class StudentService
    {
        /// <summary>The students whose name or number contains req.Name (of req.SchoolId when IsSchoolId): display "name(number)", value the id.</summary>
        [OperationContract]
        public GetStudentAutoListResponse GetAutoNameList(AlikeQueryRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                string name = req.Name ?? "";
                return new GetStudentAutoListResponse
                {
                    AutoList = store.Students.Where(s => (!req.IsSchoolId || s.SchoolId == req.SchoolId) && (s.Name.Contains(name) || s.StudentNum.Contains(name)))
                        .Select(s => new ComboBoxEntry<string, object>(s.Name, s.Id)).ToList()
                };
            }
        }

        /// <summary>The student's file.</summary>
        [OperationContract]
        public StudentDetailLoadDataResp GetStudentDetailById(GetStudentDetailReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                StudentRow s = store.Students.Find(x => x.Id == req.StudentId);
                if (s == null)
                {
                    return CourseFile.Fail(new StudentDetailLoadDataResp(), "学员不存在");
                }
                return new StudentDetailLoadDataResp
                {
                    StudentDetail = new StudentDetail
                    {
                        Id = s.Id, StudentNum = s.StudentNum, Name = s.Name, Sex = s.Sex, GradeName = s.GradeName, MobilePhone = s.MobilePhone, CardNum = s.CardNum,
                        SchoolIdList = new List<int> { s.SchoolId }
                    }
                };
            }
        }

        /// <summary>Adds each student's points to its credit.</summary>
        [OperationContract]
        public BaseResponse SaveStudentCredits(StudentCreditBatchSaveReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (StudentCredit credit in req.StudentCreditList)
                {
                    store.Students.Find(s => s.Id == credit.StudentId).Credit += credit.CreditPoint;
                }
                Console.WriteLine("wcf SaveStudentCredits school {0}: {1} students ({2})", req.SchoolId, req.StudentCreditList.Count, req.Remark);
                return new BaseResponse();
            }
        }
    }
}

namespace Obnorix.Server.Services.Systems
{
    using Obnorix.Server.Services.Courses;
    using Obnorix.Server.Services.Persons;

    [ServiceContract(Name = "ISMSService")]
    public partial class SMSService
    {
        /// <summary>
        /// Logs the message to the receivers with a phone and keeps a teacher's among the messages its file shows;
        /// sends nothing beyond this machine.
        /// </summary>
        [OperationContract]
        public BaseResponse SendMessages(SMSSendRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                string content = req.Smses[0].Content;
                foreach (var receiver in req.ReceiverStudentList.Where(r => !string.IsNullOrEmpty(r.Phone)))
                {
                    TeacherRow teacher = receiver.ReceiverType == TeacherFile.RECEIVER_TEACHER ? store.Teachers.Find(t => t.Id == receiver.ReceiverId) : null;
                    if (teacher != null)
                    {
                        store.Messages.Add(new MessageRow
                        {
                            ReceiverId = teacher.Id, ReceiverType = TeacherFile.RECEIVER_TEACHER, SendAt = DateTime.Now, Phone = receiver.Phone,
                            Content = content, SenderName = req.LoginAccountName
                        });
                    }
                }
                Console.WriteLine("wcf SendMessages school {0} to {1} receivers: {2}", req.SchoolId, req.ReceiverStudentList.Count, content);
                return new BaseResponse();
            }
        }
    }
}
