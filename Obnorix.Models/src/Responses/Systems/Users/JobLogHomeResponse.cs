/*
 * Paged response whose rows are JobLog entries; it adds nothing to PaginateResponse.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.Users;

namespace Obnorix.Models.Responses.Systems.Users {
  public class JobLogHomeResponse : PaginateResponse<JobLog> {

  }
}
