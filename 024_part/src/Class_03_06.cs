/*
 * Creates a Car, sets its colour and weight through the properties, then reads both back and
 * prints them.
 */
using System;

namespace _03_06
{
    class Class_03_06
    {
        static void Main(string[] args)
        {
            Car a = new Car();  //类名就是者一类对象的统称。定义一个对象a。你创建一个对象本质上是到那个类型的一个引用的句柄。
            a.Color = "Black";  //给颜色属性赋值为Black
            a.Weight = 1F;      //给重量属性赋值为1

            Console.WriteLine("car1的颜色是" + a.Color);  //在属性里面获取颜色信息
            // The float 1F joins the string as "1", with no decimal point.
            Console.WriteLine("car1的重量是" + a.Weight);  //在属性里面获取重量信息
        }
    }
}
