using System;

//03_06  我们以车类为例，用属性 (Property) 来封装字段

namespace _03_06
{
    class Car                                   // 类名首字母要大写
    {
        public string color;                   //public公共的；string text文本；color颜色
        float weight;                         //float text浮点数类型；weight重量
        DateTime releasedate;                //DateTime text日期类型；releasedate上架时间
        public static int count;             //static 静态的； count数量

        /// <summary>
        /// Getter and setter pass the value straight through, so null is stored and returned
        /// unchanged.
        /// </summary>
        public string Color                // Color颜色 封装颜色
        {
            get
            {                // 读取属性时会自动调用get代码块，get 得到；
                return color;  // 返回颜色
            }

            set              //set值：就是往属性里面写值，传颜色
            {
                color = value;  //把属性的颜色 赋值给 小车上的颜色
            }
        }

        /// <summary>
        /// There is no range check, so negative, zero or NaN weights are kept as given.
        /// </summary>
        public float Weight   // Weigth 重量 封装重量
        {
            get
            {
                return weight;
            }

            set
            {
                weight = value;    //把属性里面的值赋值给小车上的weight
            }

        }
    }
}
