/*
 * Holds one combo-box entry: a key, numeric or string depending on the constructor used, paired
 * with display text. ToString returns that text, which is what a ComboBox shows for the item.
 */
namespace 遺失物管理プログラム
{
    public class CmbObject {
        public int Key { get; set; }
        public string KeyStr { get; set; }
        public string Value { get; set; }
        public CmbObject(int key, string value) {
            this.Key = key;
            this.Value = value;
        }

        public CmbObject(string key, string value) {
            this.KeyStr = key;
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Value;
        }
    }
}
