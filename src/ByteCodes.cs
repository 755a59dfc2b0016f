/// <summary>
/// Returns fixed byte constants, one per static method, with each method's name spelling out its
/// value. No method takes input or keeps state, so every call gives the same byte.
/// </summary>
public static class ByteCodes {
    public static byte CodeTwo() {
        return 2;
    }
    public static byte CodeThree() {
        return 3;
    }
    public static byte CodeSix() {
        return 6;
    }
    public static byte CodeTwentyOne() {
        return 21;
    }
    public static byte CodeFour() {
        return 4;
    }
    public static byte CodeEightyTwo() {
        return 82;
    }
    public static byte CodeEightySeven() {
        return 87;
    }
    public static byte CodeSixtySeven() {
        return 67;
    }
    public static byte CodeSixtyEight() {
        return 68;
    }
    public static byte CodeTwentyFour() {
        return 24;
    }
    public static byte CodeSeventyEight() {
        return 78;
    }
}
