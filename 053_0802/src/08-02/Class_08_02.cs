namespace _08_02;
using System;
using System.Collections;

public class Class_08_02
{
  public static void Main(string[] args)
  {
    //ArrayList 클래스 이용 
    ArrayList list1 = new ArrayList();

    //몇 개의 데이터 삽입  
    char ch;
    // Stops before 'f', adding five chars: 'a' through 'e'.
    for (ch = 'a'; ch < 'f'; ch++)
      list1.Add(ch);

    string str1 = "Hello";

    //중간에 자료 삽입 
    list1.Insert(3, str1);

    //리스트 출력 
    for (int i = 0; i < list1.Count; i++)
      Console.WriteLine("list[{0}] : {1}", i, list1[i]);

    //중간에 문자열 삭제 
    list1.Remove(str1);

    //리스트 출력
    Console.WriteLine();
    for (int i = 0; i < list1.Count; i++)
      Console.WriteLine("list[{0}] : {1}", i, list1[i]);

    //2번 요소 삭제
    list1.RemoveAt(2);

    //리스트 출력
    Console.WriteLine();
    // RemoveAt(2) dropped 'c', so this prints a, b, d, e at indices 0 to 3.
    for (int i = 0; i < list1.Count; i++)
      Console.WriteLine("list[{0}] : {1}", i, list1[i]);
  }
}
