// Stand-in for the register data library, which can't be had here: the records and tables that
// the program edits, written from the program's own callers with only the members they use.
using System;
using System.Collections.Generic;

namespace EcrDataCtrl.Format
{
    /// <summary>One record of a register file.</summary>
    public interface IRECORD
    {
    }

    /// <summary>One field of a record or table. An array is copied in, as the field holds its own bytes.</summary>
    public class Item<T>
    {
        private T _value;

        public T Value
        {
            get { return _value; }
            set { _value = value is Array ? (T)((Array)(object)value).Clone() : value; }
        }
    }

    /// <summary>Register file numbers.</summary>
    public enum ECR_BD_NO
    {
        DEPT_1 = 1,
        PLU_EAN_17 = 17,
        NEW_CUST_MSG_1 = 50
    }

    /// <summary>A register file: its number, format version and blocks of records.</summary>
    public class FILE
    {
        public byte No;
        public byte[] Version;
        public int PriceType;
        public BLOCK[] Block;

        public class BLOCK
        {
            public IRECORD[] Record;

            public enum NUM
            {
                Depatment = 1
            }
        }

        /// <summary>Inserts a blank record at index of the first block.</summary>
        public void InsertRecord2(ushort index)
        {
            List<IRECORD> records = new List<IRECORD>(Block[0].Record);
            records.Insert(index, (IRECORD)XmlData.Blank(RecordType(No)));
            Block[0].Record = records.ToArray();
        }

        /// <summary>Removes the record at index of the first block.</summary>
        public void RemoveRecord2(ushort index)
        {
            List<IRECORD> records = new List<IRECORD>(Block[0].Record);
            records.RemoveAt(index);
            Block[0].Record = records.ToArray();
        }

        internal static Type RecordType(byte no)
        {
            switch ((ECR_BD_NO)no)
            {
                case ECR_BD_NO.DEPT_1: return typeof(FileData.R_Depatment_2);
                case ECR_BD_NO.PLU_EAN_17: return typeof(FileData.R_PluEan_2);
                case ECR_BD_NO.NEW_CUST_MSG_1: return typeof(FileData.R_LogoText);
                default: throw new ArgumentException("Unknown file number " + no);
            }
        }
    }

    /// <summary>A register table: its number and its data.</summary>
    public class TABLE
    {
        public byte No;
        public object Data;

        public enum TYPE
        {
            TABLE_LOGO1 = 231,
            TABLE_LOGO2 = 232
        }
    }

    public class FileDataEnum
    {
        public enum Answer { No = 0, free = 0, fixation = 1 }
        public enum AnswerYn { no = 0, No = 0, yes = 1, PgmY = 1 }
        public enum Sign { plus = 0, NoJudgement = 0, minus = 1 }
        public enum AmountEntryType { plu_open = 1, KeyInOnly = 1, preset = 2 }
        public enum PluType { normal = 0, Normal = 0, link = 1, set = 2 }
        public enum ScaleKbn { inhibit = 0, Type_NotCompulsory = 0, Normal = 0, compulsory = 1, Type_Compulsory = 1 }
        public enum CondimentEntry { forcing = 0, CondimentAfterCodeSetting = 0, optional = 1 }
        public enum ReciptType { Type_SingleReceipt = 0, Type_DoubleReceipt = 1 }
        public enum ItemType { Type_SalesNormal = 0, Type_SicsOtherThanTools = 1, Type_SifOtherThanTools = 2 }
    }

    public class TableDataEnum
    {
        public enum TaxSign { PLUS = 0, MINUS = 1 }
        public enum TaxType { NoUse = 0, IncludeTax = 1 }
    }
}

namespace EcrDataCtrl.Format.FileData
{
    public class Text
    {
        public Item<string> name;
    }

    public class ProgramTax
    {
        public Item<FileDataEnum.Sign> sign;
        public Item<FileDataEnum.Answer> taxable1;
        public Item<FileDataEnum.Answer> taxable2;
        public Item<FileDataEnum.Answer> taxable3;
        public Item<FileDataEnum.Answer> taxable4;
        public Item<FileDataEnum.Answer> taxable5;
        public Item<FileDataEnum.Answer> taxable6;
    }

    public class PrintStation
    {
        public Item<FileDataEnum.Answer> kp1;
        public Item<FileDataEnum.Answer> kp2;
    }

    /// <summary>A department.</summary>
    public class R_Depatment_2 : IRECORD
    {
        public Item<byte> dept_code;
        public Text text;
        public Price price;
        public Preset preset;

        public class Price
        {
            public Item<uint> price;
        }

        public class Preset
        {
            public ProgramTax program_tax;
            public PrintStation print_station;
            public Program program;
            public Item<uint> halo;
            public Item<byte> commission_no;
            public Item<byte> group_no;
            public Item<byte> vmp_no;
        }

        public class Program
        {
            public Item<FileDataEnum.ReciptType> recipt_Type;
            public Item<FileDataEnum.AmountEntryType> amount_entry_type;
            public Item<FileDataEnum.Answer> age_verification;
            public Item<FileDataEnum.ItemType> item_type;
            public Item<FileDataEnum.Answer> printing_on_clerk_z;
            public Item<FileDataEnum.ScaleKbn> scale;
        }
    }

    /// <summary>A PLU/EAN item in the layout with one price.</summary>
    public class R_PluEan_2_1 : IRECORD
    {
        public Item<ulong> plu_code;
        public Text text;
        public Price price;
        public Preset preset;

        public class Price
        {
            public Item<uint> price1;
            public Item<uint> price2;
            public Item<uint> price3;
        }

        public class Preset
        {
            public ProgramTax program_tax;
            public PrintStation print_station;
            public Item<byte> dept_no;
            public Program program;
            public LinkSetType link_set_type;
            public Item<byte> link_set_table_no;
            public Item<byte> commission_no;
            public Item<byte> base_qty;
            public Item<byte> condiment_table_no;
            public CondimentPrg condiment_prg;
            public Scale scale;
            public Item<byte> group_no;
        }

        public class Program
        {
            public Item<FileDataEnum.AmountEntryType> amount_entry_type;
            public Item<FileDataEnum.Answer> age_verification;
            public Item<FileDataEnum.AnswerYn> auto_delete_by_z1;
        }

        public class LinkSetType
        {
            public FileDataEnum.PluType value;
        }

        public class CondimentPrg
        {
            public Item<FileDataEnum.Answer> condiment_type;
            public Item<FileDataEnum.CondimentEntry> condiment_entry;
        }

        public class Scale
        {
            public Item<FileDataEnum.ScaleKbn> scale;
        }
    }

    /// <summary>A PLU/EAN item in the layout with two prices.</summary>
    public class R_PluEan_2_2 : R_PluEan_2_1
    {
    }

    /// <summary>A PLU/EAN item in the layout with three prices.</summary>
    public class R_PluEan_2_3 : R_PluEan_2_2
    {
    }

    /// <summary>A PLU/EAN item as the program edits it.</summary>
    public class R_PluEan_2 : R_PluEan_2_3
    {
    }

    /// <summary>One line of the logo text.</summary>
    public class R_LogoText : IRECORD
    {
        public Item<byte[]> logo_number;
        public LogoText text;

        public class LogoText
        {
            public Item<string> text;
        }
    }
}

namespace EcrDataCtrl.Format.TableData
{
    /// <summary>The tax table: one row per tax 1..6.</summary>
    public class T_Tax
    {
        public TV_Tax_tax[] tax;
    }

    public class TV_Tax_tax
    {
        public byte id;
        public Item<uint> rate;
        public Item<TableDataEnum.TaxSign> sign;
        public Item<uint> lower_tax;
        public Item<TableDataEnum.TaxType> type;
        public Item<uint> initial_tax;
        public Item<uint> break_point;
    }

    public class T_VatId
    {
        public Item<ulong> vat_id;
    }

    /// <summary>A printed logo: 130 rows of 48 bytes (384 dots), 1 = black dot.</summary>
    public class T_ThermalLogo1
    {
        public Item<byte[]>[] graphic_logo;
    }
}
