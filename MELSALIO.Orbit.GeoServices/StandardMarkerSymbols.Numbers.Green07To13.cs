/*
 * Builds ready-made picture marker symbols for the green numbered markers 07 through 13, one
 * static method per number, each returning a PictureMarkerSymbol filled entirely from literal
 * values. No method takes arguments, reads shared state or calls another, so callers may use them
 * in any order and as often as they like. All seven initializers set the same Angle, ContentType,
 * Width, Height, XOffset and YOffset. Only ImageData and Url change from method to method, so a
 * change to one of the common values has to be repeated in every initializer to keep the set
 * uniform.
 */
using System;
using Newtonsoft.Json;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    #region Classes

    public static partial class StandardMarkerSymbols
    {
        #region Nested Type: Numbers

        public static partial class Numbers
        {
            /// <summary>
            /// Returns the green 07 marker. Each call allocates a new PictureMarkerSymbol, so a
            /// caller that later sets a property such as Angle on the result changes only that
            /// instance, and the next call again yields the literal values below.
            /// </summary>
            public static PictureMarkerSymbol Green07()
            {
                // Width 15.75 and Height 21.75 make the symbol 6.0 units taller than it is wide, a
                // height-to-width ratio of 21.75 / 15.75, about 1.38; Angle, XOffset and YOffset
                // stay at 0.0, matching every other method in this class.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD+klEQVRIS51VW0xUVxS9dRAHZng/BV/gk/cM8xAQYUSUGuOr1Wgba9UfbVLbGD9IlNQHvl8giIhStBqtb1E+9K8fhQ/9MiakTfph+qGJNGml+lEldnet45nJXLkDsTtZOXP2Xmudfc/sO2NEioz2Kndme9Wu8R2BXmAAGERuIPN0dW96W+XO1NYKl6aOHikt5dPTT83tzj5b87rgyqcy+86XMu/eJmCzBLD6u7+QWZeXC+swvkW+llpHUvPsBemnKp/m/7hCKno2SvndDVIGUx+MfN1rFfzd65Bfr/IzLy2TlNaKpwlHvbXawhxJTf7l6PBl8fVVqpvSm5+J68YaKb62yoSiaysVSq6vFvfNNcKnQbd/JxzzLdVW7yLhmLcwuaV8sODKJ1J4deUHY8alpZJ43PeCPtrSMOKPeHomdtbKzMvLZNrFxf8L2WfmSdxB911lGHfI7Uk87h+aemGx5Jz/WCafW2jC1kcnxCr6/noc4kzqWqC0aG7IecDlMZwH3c1pbZUyuWuhTPy+ViZ0zh8RRbhXRkP/mVAuC11Sm3pyjjj3lzQbzv2uvjRs2H5WR0CtI2FHf4cy9d5eG8rhC5bxHdWCEYOpq89w7Ct5hmGWjPa5CpmnqyJiyrk6+ePNC+n8vceUxxgqsDnH3uJnhqOxeJAnpLXNEZoHCVZY8tM21WXN/a9MeZoRySfKhH5G7J6iAW6UsS5GQv+rJwq8v/A85lQZ4uUR+D030O7DxCa/KoxkzLeKsbq3YVgtaIop4uM/ZKdd8Ue96hQWIqHx1/Py/PWfkvvDomE1agmMFDvtMmIbi+rwjQ0jhiMHRoz2J7ct60HQh354RX222N2FD7BG7Hbjg33KlD80VnXq8IqK9rGptwot12K03o52BZGg7/ItfZRhMHBKPYz5wxC6o5FAXhDUUa+tzIEZ24IT/+FVcCJGA3nkw/BrbWEZH9l35AVidhb8Fn/YY+rmfcQdKhXyyKfundwcTPKCxwL2qHXZeTHf5fdRmMiu34MyRJ088rWO+pA5PzDpAFKAbCBnzCS7y7591i+cvXBD7plnnTzNp456+ihjnsAEizzZA1QAVbaa5M14xCEa4X9IGXLPPOuaRz511NNHjVQUEA9MBbxANcDRqAMWRX+T+zN+0ZUpV+6Z13XyyKeOevrQz9RpPkACOyB5vi2Q9G3srsJ/+U1z5Z55XSePfOpMnQbv1AmkAizmAnwkN1A2rn5GP/52hCv3Os86eeRTR33oThn8wBOYjAFISAIygCnRW3KaMI/ClXudZ5088qmjPmQYHkyOAUjg3YwDHFGfZ7kx4MKVe51nnTzyLc2sgkR1iK0kLtrekCdcuQ+rWYRh/AeMiR64gSWZ0AAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green07.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns the green 08 marker with the same shape as Green07; apart from the numbered
            /// Url, only the ImageData string differs. So two results from this class can be told
            /// apart by those two properties and no others.
            /// </summary>
            public static PictureMarkerSymbol Green08()
            {
                // ContentType is the fixed text image/png, as in every method here, so whatever
                // reads ImageData is told the same format for each number. A replacement ImageData
                // value has to be in that format, or ContentType has to change with it.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEPElEQVRIS51VW2xUVRS9MrVMO9P3k1YeBaX0PcN0hraUdoBCaZrwUBqB8NLEyAdg+CIBQtFqAQVawFKKpeUR3lYK/eDDmBBtTcQPDaRRYggxBJD6gIofQIObtQ7nTu5tBlF3snJm7732Ovues+8d41mW1lrhTW+t2DKqLdgLDACDiA2k76/sTW0pr0/eW+bR1Odb0p7SV1L3TevO/GTGw7yTr8mUcytk+oW3gVUSxBroXiaTjs8X5iH8Gfm6NLwlNE+Zlbqv/GbuiQVS1vOmlJ5/Q0og6oeQv3upQqB7OeIrVTz72DxJ2lt2M25HcZWWsFtCU2A+OrxfeKZOdTO5a7F4Pl0khafrbCg4vVCh6Mzr4u1aJHwadPtn3E7/XC311OJ2Fucn7ikdzDv5quSfWvifMfHYXInf5b9HHS1pGLEf+XpGt1dJ9vF58vLR2v+FzAPTJWab97wSjNnu9cXvCgxNOFIrWYfmyNjO2Tbw/A7fuCCmNV07pS7KyhnTMUvVorkh91aPz3Bv8zantJTL2I7ZMvpglbzUPtOGs798KX13L6tzJn57dE829R+wcTLQJWuTP54q7saiZsPd6OlLgcP2M9qCarWCtrG/LeRzk15sYuXggmVUW6VgxCDq6TNcHxTdwjBLWus0hfT9FTa0/9wj/X9dl3Gd1bjtxfIrOl36db2NgzFUYHOu9wtvGa6GwkHukNIyVShuEkxk42YpalrX7YvqqKwcihGJu0uEekb0ewUDdJSwTlpx8ffvFArUjNbJnYd/SOPVIzYO5lQJ4uUR6N0x0O6l+KaASgwX5pDTar9YF4q99e1WFbPyTFFMER//EjvtiN1RrHZhwopcvAy0OZ+vDcXWfb9bdcsbN2OsJTBS7LTDiG4oqMaNhQjDceX+NYWswzV4dZcowdbrZ8NyqUM9vKJ+R/S7+d9gDd8tPi4UoVGw4cdODHqNjcM6vKKidRzqrULLVRitx+FE/w30WT6mjhI0DbushzA/DKEz+ieQZ4J1rNdSdsOMrcGOD3gUnIjngTzyIbhaS4S1F5wbc4JR9Xk/xX7os3UzHDHbJwt55LPuabndGOQBvwg4I5Zn5kRtzu1jYTy7HgYliDx55Os61ofE+YNBF5AEZAJZI8Y4Pc4Nk37g7FkF6TPOPHmazzrWU0cJcwcGmOTOPqAMqHDMSFyFRxyiEP6HlCB9xpnXPPJZx3rqqJGKAGKBCUAxUAlwNKqBmsi147/CF12JcqXPuM6TRz7rWE8d6tk6zQVIYAckz3QEE96J3pL/N2+aK33GdZ488lln69Q8UzeQDDA5HuAjeYGSkesn9uNvR7jS13HmySOfdawPnSmNP7gDg1EACQlAGjAuck1WE+ZRuNLXcebJI591rA8JWo3BEQAJPJuRgCtiSYYXAy5c6es48+SRH1YsnJGoNnEUxUQ6N+UIV/qWXBgzjCcvGTY6p2b96wAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green08.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns the green 09 marker. The method name, the two digits at the end of the Url
            /// file name and the ImageData content are kept in step by hand, because nothing in the
            /// code checks that they describe the same number.
            /// </summary>
            public static PictureMarkerSymbol Green09()
            {
                // The initializer sets seven properties: one angle, two content fields, the Url
                // and three layout numbers. Any property of PictureMarkerSymbol that is not named
                // here keeps whatever value the parameterless constructor gives it.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAENUlEQVRIS51Va2xUVRC+srVsu9v3k1YeBQr0ubvsg3Yp7QILlSAPeQgSBNEE0YD+0KSJGkCrCPJoBUqpQCsgUFqQQgmEhEhA9ock/iFpJCGEEEMjjREq/BAbGOebnnuzl9zS6CRfzp2Zb74z99w5u9pAltVY6clurNw4rCl0ldHD6OVYT/beqquZDRUb0ncF3Yo6uKXtLM/P3DOlI3fftMdFrQtp0umVNPX8O4w1FOI10PEGTTg6n5Bn4R/AV6XWllI/aUbmnoq7hcdepWDnW1R+ZhWVsaifhfwdywWBjhUcf1Pi44/Mo7RdwbtJ23xhJWG2lLrAfO7wYWn7Yulm4snXyX1iKZW2LTahpG2RwNW+hDwnlxLehrv9K2m7f66S6rek7b7i1J3lvUWtC6j4+KL/jHFH5lLyDv8D6ChJTUvc6u0cvj9M44/Oo7GHZ/8v5H47lRI2e86IYMIWjzd5R6BvzKHZlPfdyzSyZaYJOL+Dv50n3epuHZcPFc0Z0TxDarm5PudXbq/m3Oypz2iooJHNM2n4gTC9tH+6gfzDr9Af/zygU79f4XPsP+sbj+5Q5P51Ey+Hu0Rt+u7J5Nzkqtecm9yRDHbQfk5TSFYdCy7XSHe+U8ufG+MPTMOaqohHjEXdEc3xpaubh5myGqcIsvdWGnj3l60iMKql2ogFO1dJLHzhPSPGYyhAc44vSrs1R21pL3bIaJhMENcJwLLIehFwtb9mxOZc+lBiuBR6DGJA6jdlBD0t/vOSHjgirJI68r+fIwJt3T/KmcHvenRbAF/n8ZyKIF8eYr17Grd7LbkuIAkr4apzq6nr4W0R1+2j67tNHF2Upwivfw2dNidu88kuSAwEfOF7j/+k1u6L8hydQy3AI4VOm7X42pJq/mImkhUgBtG8g7Ms8wB0oMdX1G+L/6z4Z14H7Lb2Rou8dsXZty3zqOMrSkrHJreKWw7zaD0Z7AgGgjrLJ9ARQd14lxoWxg+DcUbPA3g6UId6JWU2nrF1vOPfOApMxGAAD3wWXKskLO0F+ycFobgNRTcTv/aaunkWCVsmEnjgo66/3GwI4oBfZNhjVuQWxK0vjKAwGV0/AxHkPHjgqzrUG+J4QNDBSGPkMvKGjLC77R9P+BWzFy0IH3HkwVN81KEeOiKMHRBAEjt7GUFGpW1a6hp+xT4I8f+QCMJHHHnFAx91qIeOjFQMI5ExhuFjVDEwGtWMWbHvj/6Jf9FFFCt8xFUePPBRh3roQM/UaSEDBHQA8nRbKOWD+I3FT/GlscJHXOXBAx91pk71M3Uy0hlIjmbglTyMsqE147r4b4ewwldx5MEDH3WoN84UhgfsgGAcA4QURhZjVOy6vDqeR8IKX8WRBw981KHeEIw2BIcwQMDZDGU4YpbleHjACSt8FUcePPAtxawMRNnE5kqItX9aQFjhR+UsTNP+BSdoMD57LvHuAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green09.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns the green 10 marker, the first two-digit number without a leading zero.
            /// Because names 07 to 09 are zero-padded to two digits, the Url file names of all
            /// seven methods have the same length and sort in numeric order as text.
            /// </summary>
            public static PictureMarkerSymbol Green10()
            {
                // The layout values equal those of the single-digit markers even though this
                // number has two non-zero digits. A caller that places Green09 and Green10 side by
                // side therefore gets symbols of identical size, 15.75 by 21.75, with no resizing
                // on its part.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEdklEQVRIS51Ve1BUdRS+uYQLu7yfQj4QX7x3WXYFRFgVJR+jVjCZU2Y0Jc1kzTTjOD0mrU0EFMEHImaLYYKhKGGPfxpzCGaS7DE0TJQ1ZjNQMqNF+EcOY6fzHe69cWkbqjPzze+ec77z/c793XPvVf7JYurz7bH1+TunNbi7GEOMYY4NxR4p6Iquy9sReTDXplInt4gDOXOjDy9uj3996e2UUw/QwncepSUfbGGUkZtXV/sjtKB5PSHPwmfBV0t9W1jtwuXRh/MGklvuo9zzpZTT8Rhls6iThZztDwtc7Zs4vlni80+uo4iDuQMhe7MKVQmjhdW41nOHI+mnS6SbzLaHyHZmA6W3lhiQ1losyDj9INnbNhDuhrv9LaTauVaVGrOQ6qzU8AM5wymn7qfUt4v/M+adXEuh+5y/QkeVVJTgPY7z048V0vzmdTTnxOr/hfijSyiowt4hgkGVdkfoPtdoYtNqSjh+L81sXCEPovuXXoLhGjENay48R/23rkkOHJzvDO9yqeXmRq27bQ7FWmGvjarLo5neFTT9jUI5T60INvfEGrrn2DJBwftPSmzzJx4+1xKq/q5F/MSmVVIbeWgRWcszahVrua07ih20H9fgpnM/d1IXd1B1pVktGLs1wPvje5LTYlhhZZeraFpDAfGIsaitW7HsyhjkYaaY+sWCWY1FlMQj9dRne6QAfuyRfEHfratU8e1bug903vySjl7rIB5FQnOW19IHFYsnfRg7RNUtIogjCWy5XCmiOBYtBtvWW6f7QNtPF+nijS9EMHx/NkFPCXw1bQiOCHNCwxOf7hYRnJUWg23rPWTgtQ5eoI9ufC6C/PIQ611XuN2e0BoXBtgg7Eu0b+QqlX/TpPsABOt/OCeiPEW4/R506g3emyW7IKGhtGeXiMbxA9Finv7j9NXI97qPHKy483mp55FCp14l0JNWxE9MJ2oovfR30cy2jRJDDnFPfyNdv32TEt5cKXnoQI9fUacp8JXUS7wauv1L1K3HgLx3H5duYS0DH8o3AnX8ipKqY5K3ilsu5NG6M/EI/i3Us7wDHRHUjHfZzsL4MMjOkwE8DahDvSplNJ6xrbzj7zgKTMRkAA98FnxalfBpd5lfTHIH7Ei5ElzlMHQzEUGVmQQe+KgbKzcagjjguxlmv03xSQEvJ3ejMBRdT4AIch488NU61OviuEDQwohgxDMSpsww28wvLPgaszdeED7iyIOn8lGHeuiIMHZAAEns7GDkMvJNS8PL+BZHIcT/IRGEjzjyKg981KEeOjJSfoxgRiIji1HAwGgUMVb6PzP7Y/6iiyhW+IirefDARx3qoQM9Q6fJDBDQAcjLTO6wZwN3pv6BJ40VPuJqHjzwUWfoVDtTKyOSgeRsBm7Jzsieun1eH/92CCt8NY48eOCjDvX6mcJwgR0QDGCAEMaIYczy35pQw/NIWOGrceTBAx91qNcFxxuCUxgg4GymMix+G+PsPOCEFb4aRx488H2K+TIQZRNTRpC/+aUkwgp/XM6HKcqfj81WwPaB4kMAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green10.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns the green 11 marker. Like its neighbours it is a pure factory, with no
            /// caching, so calling it in a loop builds one new object per iteration. For example,
            /// ten calls create ten separate instances that all hold equal values.
            /// </summary>
            public static PictureMarkerSymbol Green11()
            {
                // Every value is a compile-time literal, so the result does not depend on culture,
                // configuration or time. Two calls always produce instances whose properties
                // compare equal property by property, though the instances themselves are distinct
                // references.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEMElEQVRIS51VW2xUVRS9MrVMO9P3k1Ye5d33DNMZ2tLHAIVqMIAKAY2CNhowER+JpIklgCCP8mp5tKVYi5FQEEQrxPivbSJVE1JTNeHLD4j2R6t+aBrcrrU5d5xbR4vuZOWcs/da6+x77rkz1j9FTledP7erbve07vAAMAqMITeae7p+ILujZlfmyWqfoU4eGSeq5mV31vbnv7ns9+KLj8niDzfL0o+3AFsljDHU/5Qs7FsrrMP4ffKNNHaktS9ekd1Zc6vowiNSfa1Jqq4+I5UwDcIo2P+kItS/CfmnNb/g/BrJOFl9K+VIRYOxcEZaW2gtOvyl7PJ67WbRlcfF995GKbu03oHSS+sU5Zc3iP/KRuHToNufU44GVxuru5FytKIk/UTVWPHFR6Xk3XX/GfPPr5bUY8Gf6GMsLSv5cODa9J4GWdC3RuaeW/W/kH9mqSQd9F9Vw6RWfyD1WGh8zjurpODtB2Xm2ZX6IgZ/HBYG58xFY8NAi9Z2ft2j6xm9K1SL5sa9B3wBy3vQ357VUSMze1fK9Lca9Dy//fU7FTHmnXtYHuhZHsGOkTOmIjpnLg9dUpt5aol495e3W979vsEsLNh+XndYPvj+ExlAl4du9qmQT8AaUfvRs5rb/NkeHVtGujWPFyzTuusFVwymvkHLs6/8Ni6z5HTVKmadbZRCXKnnvzysQq5zT9dF4Met4Mho/qpT57iGCjbneaPstuXZWzbGHbI6lgjNbcKWL1pVyGOxc9FgbB/u0DnNiPTjlUI/K3FP6SgXamyKxHOfH1Ahzyo6b4OxffiUznFP1RAfj8DvBwvtDqW2hbQQbXwvpq9OMMUt4uMPsdPe5CMVugsLNpqG9qmQbzY6b4Pxyo3jOqeWwJVip71W4t7SRryxv4mark9u+vKNdkeOPvTDJxp0Jb5ech2jo9u/TMMOoQ2GbUodPlExPi79qtByA67WnYlHcK8wZ3mHPmpoB3ZphjF/GCJn9G8gzwZ11BsrZ+CObcOOv/EoeCMmA3nkw/AFYxEz7nO3FIYTdhXfTD4UcHQzEUmti4Q88qm7K3cGkzzg+wF33Kb8woSdRYMUprLrCVBD1Mkj3+ioj5hzwqQHyADygYIpM9w+92sLv+HdizbkmnnWyTN86qinjxpzByZY5M4BoBqocy1L34pHHKcR/ofUkGvmWTc88qmjnj56peKAZGAOUAHUA7wajcBD8S/O/hS/6GrKkWvmTZ088qmjnj70c3RaBJDADkhe7gqnvZS4u+QPvmmOXDNv6uSRT52jU/tMvUAmwOJsgI/kByqnNs8fwd+OcOTa5Fknj3zqqI+cKYMT7sBkAkBCGpADzIrfVtCG+ygcuTZ51skjnzrqI4bRweQUgASezVTAE/dEnh8XXDhybfKsk0d+TLNYQaJu4ipPinfvKBSOXEfVYoRl/QmuZj9vABc/tAAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green11.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns the green 12 marker. The Url points at the image file numbered 12, while
            /// ImageData holds its own string, so the object carries two independent sources for
            /// the picture that have to be updated together.
            /// </summary>
            public static PictureMarkerSymbol Green12()
            {
                // As in each method of this class, XOffset and YOffset are both 0.0, so this
                // marker and the others share the same offset values. Setting them differently for
                // one number would break that uniformity across the set.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAETUlEQVRIS51VW2xUVRS9MLVMO9P3k1YoBXn0PcN0hnYo7QCFQpCHUAIS5dHEgAnjIyZWhQhaKRTog0cpRSxNCeUlWumHH5AAtf2ggDQkRAgfhI8SbQQp8qE2uN1rc+44dxxA3cnKmbP3Wuvse2bfGe1pkdRUbE9uKt48stnTzRhgDHJuIHl/SXdiY9Gm+D1um6I+P+J2F45P3DetI/XzGb9nHVtCU75ZRdO/XctYRx5eXR2v06T2RYQ6G38FvpIGj5iGKbMS9xX1Zx59hdydFVR4eg0VsKmTjZwdrwlcHSs5v1ryE48spLg97v6onfmlysIYMfWuRdzhr7knl0o3k0+9SrYvl1PuiaUG5JwoF+SdXEb2U8sJT8PdPoyqdS5QVk8iqjY/O3Z34WDWscWUfbz8P2PCkQUUXed8AB9lqWmROxydow6W0sT2hfTS4Xn/C6kHplPENvtpMYyosTui61xD49rmUXrrHEo7NFu+iJ5frhECn5HT8W7fLl/t5z8eyH50yyzRcnND1q02h2bdZm9IaCyitJbZNOqLUrnPG4/uiAgx/vDL9OLBmYLyrg8l571aJ3msiLIzXtHG751K1uq8Bs1abetJ4A3aT2n20Nc/dlE3d7L9VrsI8ASoAYsvVJL3+zpDDvH+tUYa2VxCPGJsauvRLFvy7vIwU1LTNMGYQ2WUwSP15pUdIsA+eX9xULg71whn/rn3iEeR0Jzls9y7mqUqdxAnJDROJZijCKy9XCMCXIue8wfyXff76Pqj2/LoMIzdVUDw08I/zRnARoy5oOONS1vFVBcE4vy9q1LHi8FzKob88hD7/aRxu73R9S4p+Bs/y7T6ZpvUlnVvlL1uylOEx+9Fpy2RO/PlFBR0VPRuEWEKfxn++aobrZLHJOg5aAEeKXTaooVX5ZTxN2YQAhUX/2n6Tl+D5Mq7PjBwdcAHfvyKOk3hn2Rf5NXQ7d+mHl/uaP9ZyQUGDuNXlJSPSd4qbrmUR+tx4BX8W6i7fAwfMdSDT6lkY/ww+O7oWQBPB3TQKytj8Ix5+cTfcBWYiOcBPPDZcL2yCBrDzBsyPGGbsm5FbncYuglERM1kAg986J7IjYEkLvgFhjlkZWpG2MeZPRBGo+sAiCHXwQNf6aD3meMDkhZGHCOVkT58tNlm/mjSD5g9f0PskUcdPMWHDnr4iDFOQAJFnOxguBnFphmx6/gRh2DE/0NiiD3yqCse+NBBDx8ZqRBGJGMcI59RwsBolDHmhr419jv+RRdTrNgjr+rggQ8d9PCBn6HTTAYI6ADkmSZPzNvhm7P/xDeNFXvkVR088KEzdKrfqZURz0BxLAOPZGcUjKiccJ3/dggr9iqPOnjgQwe9704R+IATkAxjgBDDSGKMCfWm1/M8ElbsVR518MCHDnqfoX8gOZwBAu5mBMMSsiLFzgNOWLFXedTBAz+oWbAAUQ4x5UWEmjdmEFbs/WpBQtP+AkzQT8/DwxYiAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green12.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns the green 13 marker, the highest number the methods here provide. A number
            /// outside 07 to 13 has no method in this class, so code that picks a method by number
            /// has to handle that range itself.
            /// </summary>
            public static PictureMarkerSymbol Green13()
            {
                // Angle is 0.0 here and in every other method. A caller needing a rotated marker
                // sets Angle on the returned instance, which does not affect later calls, since
                // each call builds a new object.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEV0lEQVRIS51VaWxUVRR+MLVMO9N9pZWlrVC6z3Q6Qzt0GUqhbAFECEiUpUKAxCL8aqJG0MpSlrYspZSlZQm1FKuVajTRKGL7g6pASAgk/PIHVRoFiv4QGzic73DfOK8MVj3Jl/vOOd/57rn3nTejPcviGovt8Y3FW0Y3eboZ/YwBjvXHHyrpjm0o3By9321T1OEtal/BhNiDRZ2JR0ofZLS9RJM/WUFTP1/LWEceXl2dr9Kk1gWEPAt/BL4q9W8R9ZOnxx4svJX+wYvk7qqggnOrKJ9FnSzk7HxF4OpczvGVEk89PZ+i9rtvhe3OK1MSRouocy3gDn/PPrtYusnteJlsHy6l7PbFBmS1LxLknF1C9o6lhNNwt/fD9jjnKaknFrYnLzNyX8FARttCyjyz6D9j4ul5FF7rvAcdJalpobscXWOOllFq63x64dSc/4XEw1MpZIf9nAiG1Ngd4bWuwZSTcyjp+Ewa1zJDXkTP3asEwzNiOjZd2Uu//nVPcjf++Enud2zzdKnl5gat220OzbrDXh/TUEjjmmfQmGNlcp8g6zbh1Fx6/ug0QeXlWolhzeL7/fiXC+IncJeojT4whazbcuo16zZbTww7aD+hySPEbu5y581WKcAJkAPwvPDbKm+s6LPVwin9Yj2NbiohHjEWtfVolq05fTzMFNdYJBjfUk5pPFLrf9wlBfDjDxX7hbtrlXAwyzyKhOYs72f3aZbq7AHsENMwhSCOJLD2hxopwLXoMV+k8hvv+Pk8XbhzRY4Owci9+QQ9Lfi9rH44IswJHWu+3y6ieoEv2vu+lhwMXxnPqQjyx0Osd1vjdnvD61yS8BX+J1EAcZ2TcnK2iPIU4fi96LQ5dHee7IKEjorerVKAN+sbTz4xy+DDNvKYoZ5HCp02a8HVWeX8xgxEoOLi06JtfV9JLLdjmYFT+Olr4kMHevyJOk3B72Ze5NXQ7d+iHm8Mz9U3Wuj2gzuS++a3S1T+5Qap40+UlI5JvipuuYxH6+HQK/i3UHf5EDoiqBvvUsXC+GGQnYcDeDpQh3olZTSesUre8U9cBSZiOIAHPgu+riT82gjzW2meoM0ZN0N3OgzdDEVITS6BBz7qnpQbDUFc8HMMc8DyxLSgd9J7UBiOrodABDkPHviqDvVecTwgaGFEMRIZSSPHmm3mNyddx+z5CsJHHHnwFB91qIeOCGMHBJDEzg6Gm1FsKo1cx0cchBD/D4kgfMSRVzzwUYd66MhIBTBCGSmMPEYJA6NRzpgVuCH5O/5FF1Gs8BFXefDARx3qoQM9Q6fpDBDQAcjTTJ6IN4K3ZD7Cm8YKH3GVBw981Bk61e/UyohmIJnMwJHsjPxRVROv8d8OYYWv4siDBz7qUO+9UxgesAOCQQwQIhhxjPGBlUl1PI+EFb6KIw8e+KhDvVfQ1xAcyQABdzOKYQlYlmDnASes8FUcefDA9yvmz0CUTUw5IYHmt9MIK3yfnB/TtMey901CrocT2AAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green13.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }
        }

        #endregion
    }

    #endregion
}
