/*
 * Defines a class-only attribute that records an author name, date and note, tags three classes
 * with it in different ways, and has Main read each tag back through reflection and print its
 * fields.
 */
using System;
using System.Reflection;

namespace _08_19
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CodeAuthorAttribute :  Attribute
    {
        public string Name; 
        public DateTime Date; 
        public string Comment; 
        /// <summary>
        /// Reflection builds the attribute when it is read, so this form leaves Name and Comment
        /// null and sets Date to the time of that read.
        /// </summary>
        public CodeAuthorAttribute() 
        {
            this.Date=DateTime.Now;
        }
    
        public CodeAuthorAttribute(string Name, string Date) 
       {
           this.Name=Name ;
           // A date string that DateTime.Parse cannot read throws when the attribute is fetched,
           // not at compile time.
           this.Date = DateTime.Parse(Date) ;
       }
    }
    
    [CodeAuthor]
    public class MyClass1 
    {
        public MyClass1() {}
    }
    
    [CodeAuthor("Mark","2003-11-27")]
    public class MyClass2 
    {
        public MyClass2() {}
    }
    
    /// <summary>
    /// Comment is a named field argument that follows the positional constructor arguments.
    /// </summary>
    [CodeAuthor("Lucy","2003-11-26",Comment="Lucy的代码")]
    public class MyClass3
    {
        public MyClass3() {}
    }

    public class Class_08_19
    {
        public static void Main()
        {
            //依次获取属性信息并显示
            MemberInfo[] Info = new MemberInfo[3];
            Info[0] = typeof(MyClass1);
            Info[1] = typeof(MyClass2);
            Info[2] = typeof(MyClass3);
            CodeAuthorAttribute info;
            foreach(MemberInfo item in Info)
            {
                // A null result means the type has no such attribute, and the check below skips
                // it.
                info=((CodeAuthorAttribute)Attribute.GetCustomAttribute(item,typeof(CodeAuthorAttribute)));
                if(info!=null)
                {
                    Console.WriteLine("类名:{0}",item.Name);
                    Console.WriteLine("作者:{0}",info.Name);
                    Console.WriteLine("时间:{0}",info.Date);
                    Console.WriteLine("说明:{0}",info.Comment);
                    Console.WriteLine();
                }
            }
        }
    }
}
