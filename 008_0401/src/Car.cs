/*
 * Stores four wheel-position names, lets callers read or replace them by slot number, and finds a
 * name's slot by a linear search.
 */
namespace _04_01_lib
{
    public class Car
    {
        private string[] wheels = new string[4];
        public Car()
        {
            //初始化数组
            wheels[0] = "左前轮";
            wheels[1] = "右前轮";
            wheels[2] = "左后轮";
            wheels[3] = "右后轮";
        }
        //数字索引器
        public string this[int index]
        {
            //返回某下标对应的值
            get
            {
                // Valid slots are 0 to 3; any other index makes the array access throw.
                return this.wheels[index];
            }
            //设置某下标的值
            set
            {
                this.wheels[index] = value;
            }
        }
        //字符串索引器
        public int this[string wheel]
        {
            //通过名称返回对应的下标
            get
            {
                for (int i = 0; i < this.wheels.Length; i++)
                {
                    // The match is exact, so the lowest slot wins if the setter created
                    // duplicates; with no match the loop ends and -1 is returned.
                    if (wheels[i]==wheel)
                    {
                        return i;
                    }
                }
                return -1;
            }
        }
    }
}
