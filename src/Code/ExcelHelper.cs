namespace albezo.Code
{
    /// <summary>
    /// Excel 辅助：列索引与列名（A、B…Z、AA…）转换
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 将列索引转换为列名（1 → A，27 → AA）
        /// </summary>
        /// <param name="index">从 1 开始的列索引</param>
        /// <returns>列名</returns>
        public static string IndexToColumn(int index)
        {
            return Files.IndexToColumn(index);
        }
    }
}
