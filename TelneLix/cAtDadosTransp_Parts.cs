/*
 * Builds the XML fragments of a transport document as strings, one class for each kind of piece.
 * Each constructor stores its values and one method writes the element. The line class escapes its
 * own texts, while the address and optional-element classes insert their texts as given.
 */
using System.Globalization;

namespace TelneLix
{
    /// <summary>One Line of a transport document, as the tax authority's schema names its elements.</summary>
    public class cAtDadosTransp_Line
    {
        private string mReferencias, mDescProduto, mUnidade;
        private double mQuantidade, mPreco;

        public cAtDadosTransp_Line(string Referencias, string DescProduto, double Quantidade, string Unidade, double Preco)
        {
            // Escaped once here, so GetLineStructure can insert the texts without escaping them
            // again; null becomes "".
            mReferencias = MainMod.CheckXmlString(Referencias);
            mDescProduto = MainMod.CheckXmlString(DescProduto);
            mQuantidade = Quantidade;
            mUnidade = MainMod.CheckXmlString(Unidade);
            mPreco = Preco;
        }

        public string GetLineStructure()
        {
            // An empty reference leaves out the whole OrderReferences element, for example
            // Referencias "" gives a Line that starts with ProductDescription.
            string orderReferences = mReferencias.Length == 0 ? ""
                : string.Format("<OrderReferences><OriginatingON>{0}</OriginatingON></OrderReferences>", mReferencias);
            // The invariant culture writes the numbers with a point, for example a quantity of 2.5
            // becomes "2.5" and not "2,5".
            return string.Format(CultureInfo.InvariantCulture,
                "<Line>{0}<ProductDescription>{1}</ProductDescription><Quantity>{2}</Quantity><UnitOfMeasure>{3}</UnitOfMeasure><UnitPrice>{4}</UnitPrice></Line>",
                orderReferences, mDescProduto, mQuantidade, mUnidade, mPreco);
        }
    }

    /// <summary>An address element (CompanyAddress, AddressTo, ...); the texts come escaped.</summary>
    public class cAtDadosTransp_AddressStructure
    {
        private string mTag, mAddressDetail, mCity, mPostalCode, mCountry;

        public cAtDadosTransp_AddressStructure(string Tag, string AddressDetail, string City, string PostalCode, string Country)
        {
            mTag = Tag;
            mAddressDetail = AddressDetail;
            mCity = City;
            mPostalCode = PostalCode;
            mCountry = Country;
        }

        public string GetAddressStructure()
        {
            // mTag is used as both the opening and the closing element name, for example
            // "AddressTo" wraps the four child elements in AddressTo.
            return string.Format("<{0}><AddressDetail>{1}</AddressDetail><City>{2}</City><PostalCode>{3}</PostalCode><Country>{4}</Country></{0}>",
                                 mTag, mAddressDetail, mCity, mPostalCode, mCountry);
        }
    }

    /// <summary>An optional element: left out when it has no value.</summary>
    public class cATDadosTransp_VarTag
    {
        private string mTag, mValue;

        public cATDadosTransp_VarTag(string Tag, string Value)
        {
            mTag = Tag;
            mValue = Value;
        }

        public string GetVarTag()
        {
            // A null or empty value gives "", for example ("Note", "") writes nothing and ("Note",
            // "x") writes the Note element containing x.
            return string.IsNullOrEmpty(mValue) ? "" : string.Format("<{0}>{1}</{0}>", mTag, mValue);
        }
    }
}
