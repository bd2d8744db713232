/*
 * Computes the determinant of a 3x3 integer matrix by cofactor expansion along the first row,
 * logging each intermediate value through SVApplications.Output. getDeterminant asks
 * getRemainingMatrix for the 2x2 minor of each first-row entry. Separate helpers transpose a
 * square array in place and fill a new matrix with random values.
 */
using PHIFunctionLibrary.Libs;
using System;

namespace SmartView
{
  // implement the calculation of determinant
  public static class MatrixOperations1
  {

    /// <summary>
    /// Reads only the top-left 3x3 of the matrix; for [[1,2,3],[4,5,6],[7,8,9]] the signed
    /// coefficients are 1,-2,3, the minors -3,-6,-3, giving -3+12-9 = 0.
    /// </summary>
    public static int getDeterminant ( int[,] matrix)
    {
      int [] coef = new int[3];
      int determinant = 0;

      for (int i = 0; i < 3; i ++) 
      {
        coef[i] = matrix[0, i];
        if (i == 1)
        {
          // Gives the cofactor signs +,-,+ across the first row.
          coef[i] = coef[i] * (-1);
        }
        PHIFunctionLibrary.Libs.SVApplications.Output("Determinant first value " + i  + ": = " + coef[i]);
      }

      for (int i = 0; i < 3; i++)
      {
        int [,] newMatrix = getRemainingMatrix(matrix, i);
        int minor = (newMatrix[0, 0] * newMatrix[1, 1] - newMatrix[0, 1] * newMatrix[1, 0]);
        PHIFunctionLibrary.Libs.SVApplications.Output("Determinant Eq " + i + ": = " + minor);
        determinant = determinant + coef[i] * minor;
        PHIFunctionLibrary.Libs.SVApplications.Output("Determinant final " + i + ": = " + determinant);
      }

      return determinant;
    }

    public static int[,] getRemainingMatrix (int[,] matrixInput, int colNum)
    {
      int[,] newMatrix = new int[2, 2];
      int colCount = 0;
      int rowCount = 0;

      for (int i = 1; i < 3; i++)
      {
        // Reset per row so each kept row fills the result from column 0; colNum 1 keeps source
        // columns 0 and 2.
        colCount = 0;
        for (int j = 0; j < 3; j++)
        {
          if (j != colNum)
          {
            PHIFunctionLibrary.Libs.SVApplications.Output("get [" + i +"][" + j + "] = " + matrixInput[i, j] + " colCount = " + colCount + " rowCount = " + rowCount);
            newMatrix[rowCount, colCount] = matrixInput[i, j]; 
            colCount++;
          }
        }
        rowCount++;
      }
      return newMatrix;
    }


    public static void transpose(int[,] arr)
    {
      int temp;
      for (int i = 0; i < arr.GetLength(0); i++)
      {
        // Starting at i swaps each off-diagonal pair once; starting at 0 would swap every pair
        // back.
        for (int j = i; j < arr.GetLength(1); j++)
        {
          temp = arr[i, j];
          arr[i, j] = arr[j, i];
          arr[j, i] = temp;
        }
      }
    }
  
    public static int[,] generateRandomMatrix (int rowNum, int colNum)
    {
      int[,] matrix = new int[rowNum, colNum];
      Random r = new Random();

      for (int i = 0; i < rowNum; i ++)
      {
        for (int j = 0; j < colNum; j++)
        {
          // The upper bound is exclusive, so entries range from 1 to 12.
          matrix[i, j] = r.Next(1,13);
        }
      }
      return matrix;
    }
  }
}
