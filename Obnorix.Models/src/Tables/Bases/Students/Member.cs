/*
 * Table model for a student membership class (name, level, discount), with constants for the
 * default common class.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Bases.Students{
  // 学员分类
  public class Member : BaseTableModel{

    public static readonly int MEMEBER_COMMON = 1;      // 普通(学员类型)
    public static readonly string MEMEBER_NAME = "普通";    // 普通(学员类型)
    
    private string _name;
    private string _level;
    private int _discount;

    public string Name{
      set { _name = value; }
      get { return _name; }
    }

    public string Level{
      set { _level = value; }
      get { return _level; }
    }

    public int Discount{
      set { _discount = value; }
      get { return _discount; }
    }

    /// <summary>
    /// Adds Name and UpdatedAt to the base text but leaves out Level and Discount. UpdatedAt is not
    /// declared here, so it comes from BaseTableModel.
    /// </summary>
    public override string ToString() {
      return base.ToString() + ", Name: " + Name + ", UpdatedAt: " + UpdatedAt;
    }

  }
}
