using System;

namespace _03_07 {
    //클래스 정의
    class Car {
        public String color; //Color 프로퍼티의 멤버필드
        float weight; //Weight 프로퍼티의 멤버필드
        DateTime releasedate; //선언했으나 사용하지 않으므로 경고 발생
        public string Color {
            get { return color; } //color 멤버필드의 값 변환
            set { color = value; } //컬러 멤버필드의 값에 할당
        }
        public float Weight {
            get { return weight; } //weight 멤버필드의 값 변환
            set { weight = value; } //weight 멤버필드의 값 할당
        }

        public Car() { //Color 프로퍼티에 기본값으로 Red 할당
            Color = "Red";
        }

        public static int count = 0;
    }
    //배열의 선언과 초기화
    class Class_03_07 {
        public static void Main(string[] args) {
            int[] intArray = new int[10];
            Random r = new Random();
            // Random.Next() gives values from 0 up to, but not including, int.MaxValue.
            for(int i=0; i<intArray.Length; i++) //색인으로 배열에 원소 할당
                intArray[i] = r.Next();
            for(int i=0; i<intArray.Length; i++)
                Console.WriteLine("intArray["+i+"] = "+intArray[i]);

            Car[] carArray = new Car[10]; //10개의 car 객체 요소가 있는 배열 생성
            // new Car[10] starts as ten null references, so this loop must run before the Color
            // assignments below or they throw NullReferenceException.
            for(int i=0; i<carArray.Length; i++)
                carArray[i] = new Car(); //색인된 요소에 새로운 car 객체 할당
            // Indexes must stay within 0 to 9; cars not recolored here keep "Red" from the
            // constructor.
            carArray[0].Color = "Blue";
            carArray[5].Color = "White";
            carArray[9].Color = "Black";
            for(int i=0; i<carArray.Length; i++)
                Console.WriteLine("carArray["+i+"].Color = " + carArray[i].Color);
        }
    }
}
