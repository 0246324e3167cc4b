/*
 * Supplies green numbered map markers for the numbers 14 through 20 as ready-made picture symbols.
 * Each public method builds and returns a new PictureMarkerSymbol whose picture is carried inline
 * as base64 PNG text, alongside a Url string that names an image file for the same number. All
 * seven markers share the same size, zero rotation and zero offset, so only the image data and the
 * Url differ between methods. No state is shared and no call order is needed: every method stands
 * alone and can be called any number of times. The nested static Numbers class groups these
 * methods under StandardMarkerSymbols, so callers write StandardMarkerSymbols.Numbers.Green14()
 * and similar. Both classes are partial, which lets the language spread their members across
 * several source files.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Returns the marker showing 14. Because a new object is built on every call, a caller
            /// may change Angle or the offsets on the result without changing what later calls
            /// return. Holding one shared instance instead would let a change made by one caller
            /// show up for all the others.
            /// </summary>
            public static PictureMarkerSymbol Green14()
            {
                // The object initializer sets every property in one expression. ContentType states
                // the format of the bytes in ImageData, so the two values must be changed together
                // if the embedded picture is ever replaced by one in another format.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0, ContentType = "image/png", ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEQklEQVRIS52VWWyUZRSGf5lauu8brSxl7z7DtENbSjtAoRoMoEJEo6hNDGjEJZE0EQIospStZWnL1FqMhIJgtZQL45VG2wvqElJTNeFGLkBtNFL1Qm3weJ6Pf8aZcUjVk7z55jvnfd/v/N9//ta6XWR31LpyOmp3TvF5BxSjijHNjeacqBvIaqvZkXGs2mlTJ470o1VzstoX9+W9tvT3orMPyMILj8mS9zYqNolXV0/fozK/Z41QV+N34NvSyJHaunB5VnvNtcIz90n1xUap6n9CKtW0Qo0q+h4x8PRt0PzjJj/v9GpJP1Z9Lflgeb1tERqpLZ412uEvpefXmW4W9D4kzrfXS+m5dSEoObfWoOz8g+LqXS88jXb7c/KhilW21a1IPlRenHa0aqzo7P1S/Nba/4y5p1dJyuGKG/jYlpaVdMB9cWpXvczrWS2zT638X8jrXCKJ+1z9xjCx2eVOOewZn/XmSsl/426ZfnKFeRGDPw0LwW9y4Xjh8hFT3/5ll0zrXm602tx4wl6n20rY52rNbKuR6d0rZOrr9eY+v/71qhEQc07dK3d1LQtBid7tD3/cMPVtI52Sq12izTi+SBL2lLVaCXucg5m6of1cn1fe/e4jGdAu91/pMSKegFowqMEjto74RF+wTPHViY6YmjoHrfjdZdd1mCW7Y7HBjJMNUqAj9dRnB4yIfc6J2gBcOhVE/ftPm7Xpi3Y1rTGgufhXS69b8btKxzghs22RYO4nbPy02Yi4Fn8O9H77oXRe7Td5YstwmzEDaUcqBT8r7pWSUTbG2C6CJz/Za0TclT/HR0Bwp+yJLcPHmVNjqB+PqN/3lrY7lNLiMYVg40imH/z4ufi+uRDYEy8GmeoU8fhDdNqddLDcnELBj8ah3UbEm/Xnbhcchl5Hik67rbhdJQ36xkIMQeOlf5qGg3j+cmtgjw9++olWOOJeLr6ka0i3f5t6A7lwEJii009UbB+H+aq05XodrZvhV/BvYd/lTXyMoT/0lCY15g+DOXkiwPMDHXrbKjR0xjbrib9xFUzERIAHXw2fsS0ixh0xWwu8sTuKriTtd4d0E47E5gUCDz66W/LQIMkF36mIidqQVxC7vXAQYQpdh8EYah0efFuHPmDOD5LxinRFniJ/0rQYZ8xL879i9oIN2ZOnDs/mo0OPjzHmBBIUOdmtqFbUOpambdJHHMdI/w8ZQ/bkqds8+OjQ42NGKkqRpJilKFfUKRiNBsU90c/O/Fj/ohtTVvbk7To8+OjQ44NfSKeFCgh0AHmZw5v6XNzO4j9506zsydt1ePDRhXTqv9MERYaC4kwFj+RSVE5umjui/3aElb2dpw4PPjr0gTsl+MEJJGMVEFIV2YoZ0ZvzW3QehZW9nacODz469AHD4CA5SQGBu5msiI96ONelAy6s7O08dXjwI5pFCojmEEdZYnTMtgJhZR9UixCW9RfA2FRnBQFghgAAAABJRU5ErkJggg==", Url = "http://static.arcgis.com/images/Symbols/Numbers/green14.png", Width = 15.75, Height = 21.75, XOffset = 0.0, YOffset = 0.0
                };
            }
            /// <summary>
            /// Returns the marker showing 15. It differs from Green14 only in the embedded image
            /// text and in the file name at the end of Url. A further number can be added the same
            /// way, by copying a method and swapping just those two values.
            /// </summary>
            public static PictureMarkerSymbol Green15()
            {
                // Width 15.75 and Height 21.75 are the same in every method here, which gives a
                // height-to-width ratio of 21.75 / 15.75, about 1.38. Keeping these equal across
                // the set means markers for different numbers are drawn at one size and line up on
                // a map; changing them in a single method would make that number stand out from
                // the rest.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0, ContentType = "image/png", ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEV0lEQVRIS51VW2xUVRS9MLVMO9P3k1aEAQr0PdPpDO3Qx1BGSsNbAQEVpFF5hMoniRJBK4/yagFLqUKLAqW8K408AokE2g8qaGJCJOHD8EEDTVCrfEAa2O61OXecO4ypupOVc886a6+z77n7zGj/FClNZY7UprINw5u9XYw+Rj9zfan7yruSG0vWJ+7x2JV08EjYXZyRvLe0I/3LiifZ7a/TxG+W0uTzyxkryMuju+NtmtA2h7DOxqehV6mhI65h4qvJe0vuZR2dS57Oaio+u4yK2NTFRq6OtwTujiXMvyP8+COzKWGP517M9kKfsjBGXL17Dlf4Z96J+VJNwalFZD+5kPKOzzcg9/g8Qf6JN8hxaiHhbbjaP2J2uGYpq+cRs6MwJ353cX92+2uUc2zef8a4I7Modqfrd/goS02L3ubsHLHfR+PbZtPYQ9P/F9K/mExRWxxnxTCqzuGM3ekeGPP1dLIdnEYjW6fKh+j+7SdC4BkcUHFhpXDBgbNFLhc3YN1sd2rWLY6GpMYSGtkylUYc8Ml53n50V8mJMg7NoJf3TxGUn3tfuKrLa/wckMZVIjfx80lk3ZTfoFk32buTeILy05q9dOb+VeriKrfeaRMDvAHWgNJv3xWu8lKNnwP4A9Pw5nLiFmNTe7dm2Zjfy81MKU2lglGtlZTJLbXy5jYxwDx1X5nA07lMON/FVX4O4DYUoDjLZ3m9mqU2rx87JDVOIpjrguU36sQAx6JzuAiBcevRL9xaC8QMiN9VRPDTIj/N7cNEjNUi8N73myURZ6VzGYdnyq0Ch+crD3+kB09+RZ+KIV8eYr8HGpfbE1vvloVA41CmwdA/nPPMm2LKXYTX70GlLdHbC2UXLOio7tkoCfiygXwWXxD9ueD0YtE4+PYhn1sKlbZokbW5lfzFDIlA9fUXTdt7LwuH3wbbV1X03cMfBLoGPvDjK+oyRX6Sc51HQ7V/m3r9HJ5rb7cKj7PEs+1gleTxFSXlY5JbxSX7uLWeBh/Bv4U6y6fwEUM9eJe1bIwfBtl5MECnA3nIV1bG4B6r4R0f4yjQEYMBOujZcLWyCBlDzB9leiPWZ9+J3uo0VBOMqLoCgg565D1PNwZIHPBLDHPYkvTMiI+zupEYi6qDIIa8Dh30Kg/5fnM8gLQwEhjpDNvQV8x284cTfkbvBRpiDh7r0Ck98pAPHzHGDiCwiJ2dDA+jzFQRv4JfcQBG/D8khpiDx7rSQY885MNHWiqMEc0YwyhklDPQGpWMqvAPRl/jX3QxxYg5eLUOHfTIQz584GeoNIsBASqAeIrJG7cmckPOM3xpjJiDV+vQQY88Q6X6mVoZiQwsjmbglRyMomFrx93ivx3CiLnisQ4d9MhDvv9MEXjADiAjGBDEMVIYo8JrbPXcj4QRc8VjHTrokYd8v2FggBzKgABnM4xhCVuc5uAGJ4yYKx7r0EEf0ixUQCibmPKjws3rMgkj5gFrIULT/gIxLU53bVTzZgAAAABJRU5ErkJggg==", Url = "http://static.arcgis.com/images/Symbols/Numbers/green15.png", Width = 15.75, Height = 21.75, XOffset = 0.0, YOffset = 0.0
                };
            }
            /// <summary>
            /// Returns the marker showing 16. The method takes no arguments and has no branches. It
            /// only allocates one object and fills it from constant values, so the result is the
            /// same on every call.
            /// </summary>
            public static PictureMarkerSymbol Green16()
            {
                // XOffset and YOffset are both 0.0, so nothing shifts the image away from the
                // point it marks. A nonzero value set in this method alone would move only this
                // number's marker and break its alignment with the other markers in the set.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0, ContentType = "image/png", ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEWUlEQVRIS51Va0xUVxC+dREXdnm/oT7wAQIL7LLsCoiwKorGRmmBFo2PlqTRJkX7z8aaaktF8AFUi4i1q/GBqKVFSdMfNWmC8ENaW6MxtZr+sImkkmql+kNL7HS+4dwtF7eh7SRfzp2Zb74z99w5u9o/WVxrkSO+tWh7QpunlzHIGOLYYPzB4t7YlsJt0fsL7Io6vkXty58Ve2BeV9LHC55kdJTTnHPraP6X6xkbyMOru2sNzW4vI+RZ+DPwVal/i2iesyj2QOGd9FMvUkF3NeWff43yWNTFQq6u1QJ311qOvyrx1JMrKGp/wZ2wPbklSsJoEU3uMu7wYdbZSukmp3Ml2T+toqwzlQZknqkQZJ99hRydVYS34W5/D9vrWq6kRixsb64tcl/+UEbHS2Q7XfGfkXJyOYU3uh5AR0lqWuhuZ/fkwyWU2r6CZh5f9r+QdGg+hdQ7zotgSIPDGd7oHp5xbBklH11CU48slg/R99tVguEZsdFA7Maj2wIc0xTvIqnl5oatO+1OzVrvaI5pKaSp3sU0+ZMSOU+QdZt1/AV6/vBCA2q+b5Tc0gubxE/kLlEb/dFcstZlN2vWOntfDDtoP7HNQ5//0kO93OWuW+1SiDdAToftdDn9+scD8v78hS/HH5gS2oqJR4xF7X2aZUf2AA8zxbXOE0w7UkppPFJvXN4tovDjDxb5UH/zhMQd/Np6jMdQgOYsH2QNaJbarCHsENMylyCuE9Z/2yDFOBY9hosw1sCDGBD5YR5BTwt+P3MQjgirJPD6NzulCGelxw7dPkd3n9yXmwW/qnercF6+uEUE+fIQ693VuN3+8CY3Btgg7E8UVvfjMZ8PfH3vOwFEeYrw+v3o1Bu6J1d2QUJHdf8OEcGX1WPosvbGUQMPgh0DF6SeRwqderXg2sxS/mIGIlB96VnRt640Syync5X4FT1vi1/61UbxoQM9vqIuU/B7tku8Grr9W9Tji+nxaw9/khy6LGdhjBNfUVI6JrlV3HIJj9bTsUfwb6HO8il0RFA33mUzC+OHQToeD+DpQB3qlZTReMZqeMfHOApMxHgAD3wWfFNJ+LXnzO+keYK2ZdwK3eU0dDMWIQ05BB74qBspNxqCOOCJDHPA2qS0oHfT+1AYjq7HQAQ5Dx74qg71PnE8IGhhRDGSGMkTppjt5i2zf8DsjRaEjzjy4Ck+6lAPHRHGDgggiZ2djAJGkWlB5AZ+xWEI8f+QCMJHHHnFAx91qIeOjFQAI5Qxg5HLKGZgNEoZSwM3Tr/Iv+giihU+4ioPHvioQz10oGfoNJ0BAjoAeaHJE7EpeLvtT3xprPARV3nwwEedoVP9TK2MaAaS0xl4JQcjb9LmlOv8t0NY4as48uCBjzrU+84UhgfsgGAQA4QIRhxjWmBNchPPI2GFr+LIgwc+6lDvExxtCE5ggICzmcSwBKxKdPCAE1b4Ko48eOD7FfNnIMompuyQQPPWNMIKf1TOj2naX3o+U1kN8yBnAAAAAElFTkSuQmCC", Url = "http://static.arcgis.com/images/Symbols/Numbers/green16.png", Width = 15.75, Height = 21.75, XOffset = 0.0, YOffset = 0.0
                };
            }
            /// <summary>
            /// Returns the marker showing 17. Each method name ends in the number it shows, and the
            /// file name in Url follows the same pattern in lower case, for example Green17 and
            /// green17.png. That pairing is the one to keep when editing or adding methods.
            /// </summary>
            public static PictureMarkerSymbol Green17()
            {
                // Angle is 0.0, so the picture is drawn without rotation. A caller that needs a
                // turned marker can set Angle on the returned object after the call, because each
                // call hands back its own instance.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0, ContentType = "image/png", ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEO0lEQVRIS51VW0xUVxS9dRAHZng/BV9gffCecZgREGFUKjUYH62mtGltS2K0Sa3RH5NqfOELFQEVEWuhrREVRVFj+keaFj6kbdI0ITWxCWkTaSVGpfpRS+zuWscz07k4Pneycu/Ze6119j133xnjSZHUVOJMbirZOrbZ2w0MAkPIDSYfLe1ObCzeEn+oyKGpz464g4VTEo/M7kz9bO6DrNNvysyL78ucr1cBq8WLq6fzPZnetkRYh/F58rU0eMTUz3wt8UjxjcxTS6XocpUUXvpQCmDqhpG7810FT+cK5D9Q+WknF0vcoaIbUfvzy7SFOWLqPEvQ4b3cs8tVNzM63hbHuUrJbV9uQk77MoW8s2+Js6NS+DTo9q+oWvcibfUoomrzs2MPFg5lnX5Dss8se2FMPblIog+479JHWxpG5D7X5fHHy2Ra22J59UTFSyH12ByJ2OO8pAwjapyu6AOe4clfVUjaF6/LxNb56kX03PlZGLxnjnhSLOxar7Robti+2+Ey7Huc9QmNxTKxZb6M/7xMnee1+79pusiUEwtl3PF5QVH76ym59c9dda7Uxh+eJfZdefWGfZejJwELtp/S7JULf34r3ehy7/U2ZconYG0kmGe0/H5F8IJlbHOpYMRg6ugxbDvzBjDMktQ0W2FSa7lkYKQ++nGfEnGdfLTkMfjqTkwJxlCBzdl25A4YturcIe6Q0DhLaO4jrPqhRol4LL5cIPru90vHH9+oOs2I2IYCoZ8Rvj1nkAtlrIvEyu93K1OeVWCeqOhap2qV3ZvUGnOqDPHxCPxuGmi3N7rOowqBxk8zbR/okr57/f6azxRTxMfvZactkfvz1S4s+FDVu1OZpuClBObTv1yg8ut+avDnqCUwUuy0xQivzinHGzMJiaqrwU2rr7WqPH8fAvMEfeiHT9RtCd+WfRVXU7f/m3r9Od7ffHBbmvov+HMEdfhERftY1FeFlsswWg9HHsHzQp/lQ/ooQ19glw0w5g+D/4yeBvJ8oI56bWUOzNga7Pg3j4IT8SyQRz4MP9YWQeMV68YMb9iWrOuRe12mbkYiomaGkEc+dY/k5mCSBzwasIasSM0I25zZQ2E0ux4BZYg6eeRrHfV+c94waQPigFQgbdQEq8P66fRfOHuBhlwzzzp5mk8d9fRRxtyBCRa5swsoAkosc2NX4xGHaYT/IWXINfOsax751FFPHzVSIUAkMBnIB0oBjkY5sCD0k/Tv8IuuTHnlmnldJ4986qinD/1MnWYCJLADkudZvDFrw7dm/8s3zSvXzOs6eeRTZ+rUd6Z2IB5gMR3gIzmBgjEbpvbhb0d45VrnWSePfOqo958pgzfcgckwgIQYIAmYFLomrQ7zKLxyrfOsk0c+ddT7DQODyVEACTybMYAt5J0UJwZceOVa51knj/ygZsGCRLWJJS8i1LopQ3jlOqAWJAzjP3qXRF98Rh5LAAAAAElFTkSuQmCC", Url = "http://static.arcgis.com/images/Symbols/Numbers/green17.png", Width = 15.75, Height = 21.75, XOffset = 0.0, YOffset = 0.0
                };
            }
            /// <summary>
            /// Returns the marker showing 18. Like its neighbours, it builds a complete symbol in a
            /// single return statement, so the caller never sees the object half set up.
            /// </summary>
            public static PictureMarkerSymbol Green18()
            {
                // ImageData holds the whole PNG file as base64 text in one string literal. Editing
                // or shortening any part of it would leave text that no longer decodes to a valid
                // image, so a replacement should be produced by encoding a complete file rather
                // than by hand.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0, ContentType = "image/png", ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEYUlEQVRIS51VaUxUVxR+OhQHZthXwQ1xY59xmBGQZUSUWo3aVlNqrFXauiRio39MrCkqiqBsLoi0FgxW3BU11SZN2qSFpmBrmjambk3tD42SmBb1Rxtij+c73Dfl4RjUk3y5c875znfPve+8N9qzLKoh1x7dkLtpeKO7ndHN6OFYd/T+vPbI+uzS8D1ZNkUd3MJ2Z46P3JfTFvtp/r9JR9+kKWffpWkXVzBWkptXV9s7NKl1PiHPwqfBV6XeLaRuyozIfdm3E4+8Tlnniynz3DLKYFEnCznbFgtcbUs4vlTiEw/Po7A9WbeDqtILlITRQmpd87nDh6knFko3k0+9TbaTRZR6fKEBKccXCNJOvEX2U0WE03C3D4KqnXOVVJ8FVacnh+7O7Ek6+gYlH1vwwphweC4F1zj/ho6S1LTAnY7zIw8U0MTWeTTu0OyXQuwn0yigwn5OBAMq7Y7gGldvfMtsijv4Ko1unikPouOvXwiG34jpWPvzLrr66E/JYZ3z9Toa1TRDarm5Xut2m0OzVtjrIuqzaXTTTBr5WYHcp14EG39oDo04MF2Qd2G5xJb+UCbx6ptHxI9veU1qw/dOJWt5Wp1mLbd1RLCD9mMa3XTm7rfUzl3uuNGqCvqOBpRcrjHEcr54X/z8L1fR8MY84hFjUVuHZtmWdoeHmaIacgRjmgspgUdq1U87pQB+9P5cgZ0nArb4+1LxK65/Tlce/SGn5FEkNGfZmnpHs5Sl9mCHiPqpBHEkgRU/VoqAXjAwrhu6hBgQuiuDoKf5b0nphiPCKgl8cGm7FOGu9BjeKFhR+0aJl19rER93Cg1+eYj17mncbldwrQsDbBD2Jtp46yx9c/+yIQZ7r6tcRHmKcPwudNoUWJUuuyCho7hrmxTE8APRYw23ztCvD3/3+MjBlnVulXoeKXTapPmXpRTyE/MQdRR3Pi1a+NUaiSGHeNnVZvHxrUAeOtDjV9Rp8t+c3Mmrodv/Rd2emB5HtzBcBTZCHb+ipHRM8lZxywU8Wo8HXsHzQt3lY+iIoG68y3oWxodBdh4M4OlAHeqVlNF4xkp4x39wFZiIwQAe+Cy4Wkl4tSHmjxLcfqVJNwJ3OAzdDERA5WQCD3zU9ZUbDUFc8CsMs8+S2AS/jxM7UBiMrgdABDkPHviqDvUecfxA0MIIY8Qy4oaOMtvMGyb9htnrLwgfceTBU3zUoR46IowdEEASOzsYWYxcU37oSj5iL4T4f0gE4SOOvOKBjzrUQ0dGyocRyIhnpDPyGBiNQsYs3zVjv+MvuohihY+4yoMHPupQDx3oGTpNZICADkCebnKHfOi/Kfk/PGms8BFXefDAR52hU/1OrYxwBpJjGTiSnZExbP2EK/y3Q1jhqzjy4IGPOtR77hSGH9gBQT8GCCGMKMYY35K4Wp5HwgpfxZEHD3zUod4j2N8QHMoAAXczjGHxWRRj5wEnrPBVHHnwwPcq5s1AlE1MaQG+5o0JhBV+v5wX07Qn1/VbgVbXvywAAAAASUVORK5CYII=", Url = "http://static.arcgis.com/images/Symbols/Numbers/green18.png", Width = 15.75, Height = 21.75, XOffset = 0.0, YOffset = 0.0
                };
            }
            /// <summary>
            /// Returns the marker showing 19. The methods are written out one by one rather than
            /// chosen by a number parameter. A caller therefore picks a marker by the method it
            /// names, and there is no out-of-range number to handle.
            /// </summary>
            public static PictureMarkerSymbol Green19()
            {
                // Both ImageData and Url are filled in, so the symbol carries its picture inline
                // as well as a reference to an image file. Each pair belongs to the same number,
                // and they should be kept matched when a marker's image is changed.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0, ContentType = "image/png", ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEWklEQVRIS51VWUxUZxS+dSgOzLCvQl2QurDPMMwIyDIqilvcitUaa1vTRpuUVn0hLqm2VhQXQC0gaEeDES2KIsb0oY1pEB7ENiU2aBsfGptAKw+2tD7UEHs83/G/41w6atuTfPnvOec733/+/547oz3N4hqK7PENRTvGNLq7GIOMIY4Nxh8p7oqtK9gefTjfpqjPt6hDeZNi6wvbE4/OfJB25hWadvENmvHFOsZ6cvPqan+dprYsIeRZ+Dz4qtS/RdROmx1bX9Cfenop5V9aS3kdb1EuizpZyNm+WuBqX8PxNyU+5dRiijqc3x+2P6dESRgtosa1hDv8M/Pscukmu+01sp1bSZmtyw3IaC0TZJ1dQfa2lYTTcLd/hB1wLlJSjy3sQE565KG8obQzyyj987L/jMmnFlF4tfN36ChJTQvd57g09lgJTWlZTC+fXPC/kNg0g0L22DtEMKTK7givdg0nNy+gpBNzafzxOfIiun+7QTA8I6ZjY+9B+uH+HclhXXhlE43zzJZabm7Yutvm0Kx77LUxdQU03jOHxn5WIvepF8EmnVxILx2bJSj/rlpiZZ2bxd/W1yR+6ZflUhv96XSyVmbVatZKW3cMO2g/odFNF37tpC7ucu/tFinACZADbt7/iTw/X/b6euzonQ4a01hMPGIsauvWLLuyBniYKa6hUDDheCml8Ei9++0+EYUff6RIAKv4vt7rA22/fE2d93qJR5HQnOWTzAHNsjNzCDvE1E0niCMJrPumSkRwLXrs7oN71MRd6T7Qx522DlwRwciDuQQ9LfjjjEE4IswJHe9c3y2iuCs9Vvljs8TwZflyXr26RQT54yHWu6txuz3hNS4MsEHYnyiedWHd0H1y83wR5SnC8XvQqSd0f47sgoSOtT27pCiBX4ZvfGS+8PLbUgvwSKFTjxa8M6OU39g/i649XTS7bZXkNvTWGuLQgR5/ok5T8Efp13g1dPtE1G0oxI8Njny6/ytvDnX8iZLSMclXxS2X8Gg9HHkF/xbqLh9CRwR1410qWBg/DN47ehbA04E61Cspo/GMlfOOf+EqMBHPA3jgs+B7SsKvvWDemuIO2p52O3Svw9DNSIRUZRN44KPucbnREMQFv8gwB6xJTAn6MLUbheHoegREkPPgga/qUO8VxwOCFkYUI5GRNGqc2WbeMvUWZs9XED7iyIOn+KhDPXREGDsggCR2djDyGUWmmZHr+YjDEOL/IRGEjzjyigc+6lAPHRmpAEYoI5mRwyhmYDRKGfMC3594lX/RRRQrfMRVHjzwUYd66EDP0GkqAwR0APIskzvig+Ad6X/jTWOFj7jKgwc+6gyd6ndqZUQzkJzIwJHsjNzRFZP7+G+HsMJXceTBAx91qPfeKQwP2AHBIAYIEYw4xoTA8qQankfCCl/FkQcPfNSh3ivoawiOYoCAuxnNsASsSrDzgBNW+CqOPHjg+xXzZyDKJqaskEDzthTCCt8n58c07REYWFWDwRVGpAAAAABJRU5ErkJggg==", Url = "http://static.arcgis.com/images/Symbols/Numbers/green19.png", Width = 15.75, Height = 21.75, XOffset = 0.0, YOffset = 0.0
                };
            }
            /// <summary>
            /// Returns the marker showing 20, the highest number in this group. Its settings follow
            /// the same pattern as the six methods above it, apart from the image text and the Url
            /// file name.
            /// </summary>
            public static PictureMarkerSymbol Green20()
            {
                // As in every method of this class, the size, angle and offsets here repeat the
                // same constants. Any change meant for the whole set has to be made in all seven
                // initializers, or one marker will no longer match the others.
                return new PictureMarkerSymbol()
                {
                    Angle = 0.0, ContentType = "image/png", ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEhElEQVRIS51Va1CUZRT+cgkXdrlfhbwAeeG+y7IrIMKqKCnmLRyNKTObKX5EzdQ4TtmotUlocklFlGxRvGAYhVj5o0YdZWfSaczBYaLbGDXQwKRJ+CNj7Hiew/ft8DnrMHZmnnm/c85znvd873feXeVBFtNQYI1tKNg26YCzkzHIGOLYYOz+ws7o+vytkXvyLCp1fIvYnTs9et/c9vgP599JPfEUzT71HM078xKjnJy8OtqfpVnHVxDyLPwp+Gqpbwurm70wel9+X0rLSso7vYFyO56nHBa1s5C9/RmBo30dx9dLfOax5RSxJ68vZFd2kSqht7BaxwrucDjj5GrpJqvtabJ8spYyWlfrkN5aKsg8uYasbWsJb8Pd/h1SbV+mSo1aSHV2Wvju3KHUE6so7ePSh8aMY8sotMZ+CzqqpKIEv287PflgEc08vpweP1LyvxDfOI+CqqwdIhi0w2oLrXGMJDWXUMKhJ+S8Dv9+hv789xbBOgY6JTa1aZFg6dnXqOd2r+Q8f3VJbop7odRycyPm9yw2xVxlrYuqz6ep7kU0+aMiKQBwrul8hnhG8WMHF1Dhly+K2PpvXJKr/rlF/KTmJVIbuXcOmSsz6xRzpcUTxQ7ax5lWXKmh4q8qxAfgjxaWkPu3L6iTN8Azclhh5d/upEkHColHjEUtHsW0PbOfh5liGuYKYvcX6ND2x3m6cPMqTWsqpu7b16nqx6O6PHKNvR3Eo0hozvRuRr9icmUMYYeo+jkEcSQ1PHnudemkzLNFfNjGrnodB5uev/GdCIZ/kEPQUwLfSR+EI8Kc0IDbA2vsPSXnhRhsY9deHa+1/yydu3FFBPnyEOsNKNzu5dBaBwbYK4zhHrhzU8jTjy71CnQPX6fKH5q9PgBOw6+fiShPEV7/Mjp1B+/Kll2QSOGPpQkmHl4sMQ2unkN0bfgXrx/HHwtWeuENqeeRQqduJdCVXsxfTEgJLKIJ4lkr1pDVViYiGy5tF0FXT5PwNS50oMdX1G4IfDvtEq9k5bv+IItrdEph/ucvSLewlr6v5TcCXfIVJVXHILeKWy7i0bqrHcHDQj3Lu9ARQc14l00sjB8G2Xk8gKcBdahXpfTGM1bBO/6Do8BEjAfwwGfBl1UJn/aIcXOyM2Br6k/BO226bu5H0I4sAg981I2W6w1BHPCjDKPfuvjkgC0pHhSGouv7IIKcBw98tQ71XnE8IGhiRDDiGQkTphgtxjdnfY/ZGysIH3HkwVP5qEM9dEQYOyCAJHa2MfIYBYb54eX8iiMQ4v8hEYSPOPIqD3zUoR46MlJ+jGBGEiObUcjAaBQzFvu/kniRf9FFFCt8xNU8eOCjDvXQgZ6u0xQGCOgA5AUGZ9irgdvS/sOXxgofcTUPHvio03WqnamZEclAMpGBV7IyciZumtHNfzuEFb4aRx488FGHeu+ZwvCAHRAMYIAQxohhTPOvSKjleSSs8NU48uCBjzrUewXHGoITGCDgbCYyTH5lcVYecMIKX40jDx74PsV8GYiyiSEzyN/4VjJhhT8m58MU5R67H2dljbulpQAAAABJRU5ErkJggg==", Url = "http://static.arcgis.com/images/Symbols/Numbers/green20.png", Width = 15.75, Height = 21.75, XOffset = 0.0, YOffset = 0.0
                };
            }
        }
    }
}
