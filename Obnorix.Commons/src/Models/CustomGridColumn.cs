/*
 * Pairs an integer Id with a value of any type T; both are plain get-set properties with no
 * checks.
 */
namespace Obnorix.Commons.Models
{
    public class CustomGridColumn<T>
    {
        private int _id;
        private T _value;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public T Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

}
