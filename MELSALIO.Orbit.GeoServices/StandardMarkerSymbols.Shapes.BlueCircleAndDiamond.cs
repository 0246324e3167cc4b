/*
 * Provides two factory methods, nested in partial static classes, that each build a large blue
 * marker symbol: one a circle and one a diamond. Every call constructs a new PictureMarkerSymbol,
 * so a caller may change the returned object without affecting later calls or the other preset.
 * The two presets share the same content type, size, offsets and angle and differ only in
 * ImageData and Url. The PictureMarkerSymbol constructor already sets Type, so these object
 * initializers fill only the picture fields.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Shapes
        {
            /// <summary>
            /// Returns a new circle preset on every call. Two results are therefore separate
            /// objects, so reference equality is false, while Equals returns true because every
            /// compared field matches. The ImageData value is a string literal, so all results
            /// share the same interned string instance rather than each holding its own copy.
            /// </summary>
            public static PictureMarkerSymbol BlueCircleLargeB()
            {
                // Once serialized through the JsonProperty names on PictureMarkerSymbol, this
                // object gives keys such as "contentType": "image/png", "height": 24, "width": 24,
                // "xoffset": 0, "yoffset": 0 and "angle": 0, along with "imageData" and "url".
                // Height and Width are both 24, so the symbol is square. Both ImageData and Url
                // are filled, so the serialized symbol carries the embedded image text and the
                // address together.
                return new PictureMarkerSymbol
                {
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAYAAACqaXHeAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAZdEVYdFNvZnR3YXJlAEFkb2JlIEltYWdlUmVhZHlxyWU8AAADImlUWHRYTUw6Y29tLmFkb2JlLnhtcAAAAAAAPD94cGFja2V0IGJlZ2luPSLvu78iIGlkPSJXNU0wTXBDZWhpSHpyZVN6TlRjemtjOWQiPz4gPHg6eG1wbWV0YSB4bWxuczp4PSJhZG9iZTpuczptZXRhLyIgeDp4bXB0az0iQWRvYmUgWE1QIENvcmUgNS4wLWMwNjAgNjEuMTM0Nzc3LCAyMDEwLzAyLzEyLTE3OjMyOjAwICAgICAgICAiPiA8cmRmOlJERiB4bWxuczpyZGY9Imh0dHA6Ly93d3cudzMub3JnLzE5OTkvMDIvMjItcmRmLXN5bnRheC1ucyMiPiA8cmRmOkRlc2NyaXB0aW9uIHJkZjphYm91dD0iIiB4bWxuczp4bXA9Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEuMC8iIHhtbG5zOnhtcE1NPSJodHRwOi8vbnMuYWRvYmUuY29tL3hhcC8xLjAvbW0vIiB4bWxuczpzdFJlZj0iaHR0cDovL25zLmFkb2JlLmNvbS94YXAvMS4wL3NUeXBlL1Jlc291cmNlUmVmIyIgeG1wOkNyZWF0b3JUb29sPSJBZG9iZSBQaG90b3Nob3AgQ1M1IE1hY2ludG9zaCIgeG1wTU06SW5zdGFuY2VJRD0ieG1wLmlpZDo1NkRDMzYxRUQzMjIxMUUwQUU5NUVFMEYwMTY0NzUwNSIgeG1wTU06RG9jdW1lbnRJRD0ieG1wLmRpZDo3ODNFRUI4QUQzMjIxMUUwQUU5NUVFMEYwMTY0NzUwNSI+IDx4bXBNTTpEZXJpdmVkRnJvbSBzdFJlZjppbnN0YW5jZUlEPSJ4bXAuaWlkOjU2REMzNjFDRDMyMjExRTBBRTk1RUUwRjAxNjQ3NTA1IiBzdFJlZjpkb2N1bWVudElEPSJ4bXAuZGlkOjU2REMzNjFERDMyMjExRTBBRTk1RUUwRjAxNjQ3NTA1Ii8+IDwvcmRmOkRlc2NyaXB0aW9uPiA8L3JkZjpSREY+IDwveDp4bXBtZXRhPiA8P3hwYWNrZXQgZW5kPSJyIj8+ZAI1gwAACexJREFUeF7tWntMlfcZ/ongEpNZXVfstHGoiQZvidcsTbak/mPSVpOFGZctbllntsSkCcnipWJbcFiw0oLUaqudypitLWy2slq3VafOy+Eu5SYUKbSgQJ0HUO7I2+f5ne93+Pg8ICXpOSjnJE84l+/7fud53+d93vf7HZSIqLGMMU2eiQ8GYCzLP6iAYAkEPSBogsEuEOwCwUkwOAqPaR8Y0+RHPAmqB+AxXHMfkQIeAP7D5jXsA+0RtQdgypQpaurUqWr69Olq5syZas6cOWrevHlq4cKFavHixWrp0qVq2bJlavny5RodHR0ze3t7f3737t24np6eHQbt7e1RTU1Ns3HtUCAEGEdMmjRJTZw4UU2YMEGFhYWp0NBQFRISojFuHA/x/fCbAsLDwweQnz9/vlq0aJFasmSJJrxixQpNGl8oua+vrwZ/h3wgMLW3b9/e53K5IkHte1ZAdDBIfvz48aMrANOmTVMRERHezNvJkzgIHSHj1u4+OVTdK7/M6RF1slvUR10efAj8AzjRLT+72C2plb3SgmP5aGlpOZaVlbUI5CcCYUYZ98s+NeE3BcyYMUPNnj1bRUZGDsg8ZY4v4Sbx56/0isoC6SwQJezkj+P134FMIAP4oFPUsU55xtUjbpyL67QWFhb+Hpx+YAWCJTK49q2K8FsAWPdz585VCxYs0DXPL8f6Zgb/09An6hRJW+RP2LJO4sy8k/z7CMB7wLvAB12S8dVdrYbq6uq9uPaPgO8DE2w+4dME/BYAZp+mR+nbyW8vHSTrQxFH5r3kj+L5X4G0TolC2fBRWlp6AGv8GJhs+YMxy3uC4LcA0PWN8Vmyl5gSkrfk7sy6r4w7iaf3k1dHOkQd6pDV2Z4gZGRkbAVbdosptiAELgCUPwNgOb37Xzcge5IeTO6mzil1O3FKnlkneWRd47CHvPoLcLBd0qu75c6dO23r169fawWBSmA53OMJflMAA8AvgOyn0fDUx5bD092dcqfBOYkb0s6sG/LvkHybqAO3EYxWud7SLrm5ueew5pNWOdAT7jFGvwWAJdDc3DyL8nyuAC3OEB/E3QfUuJ00M065W5LXmbeTf6tZ1P5bMu3fbmltbZVVq1ZtBPFlljGyTdIPvA+/BYDZxzS3h73bm3G7u5usG2c3GbcMTkvdELdL3pB/u1UUye/7v6g3b4p6o0lqmtyC+eAs1n4a4MDEFsk5wVsKfg0AJ7w3P4fx0eB89HSddSdxO2lD3NQ7yR+4I8pOfu/XolIbRO25IX+60CiVlZXNIPw7qxSewF+qwP8B4PxO+XOKGzDMmFp3mpsz2yRtiNPsfGXekE+5Liq5DgNTnTQ0NAjuMV4B6WctFdAQ6QX64S8FjEP9r2UAdO37MrnBzM0XcWfNG9kz85r8V6Jeq4USvpD6+nrZuHFjBrj+BlgOPA7w3kGrwG8BaGtr26kDYDLO1sasE0ORZ7ZNxkncSx7Sf6tFG56n5hu17D3ka0Ttvibq1c+ltrZWUlJSssH1eeApIMJeBv4KQAgcOUEHwJicr35O2fuqc0PcTt5e9zA8lUrykD0zT/K7KkUlXpX/llyT3bt354M0ByOWAfvxI4DuBv4KQKjb7d6lA3C/fu6sc2/W2/WQ4+319uxr6dcPJJ9QLuqVMqmqqpLExMQr4BoL/AJYCDxqfMBvAbh169arOgD3a2v3yN1GXA86luvvd/dLn3X/+peikqo9mdfkS0XFF0tFRYXEx8d/BsI7gV8BvBN7zN8BCLt69epvvSUwlNR1lq1Mk7AhTeKc8nxKH3Wf9IWu+X7yn+F5kZSVlcm6devOg3AisB7gUBQOcB7wWwmEpaWlLdUBOI0uYO/juq6NtEnSIkqyhjBJG+LMPF1ftzxT9zA9kkfNezIP8jsKcd1CKSkpEdyKfxToALDvPtbZ2Vn/Iu8A7WbmzSocnXXNac4Jkqbb26a8geSr+sn/uchDPi5f/nC8UM6cOdOOtf8W6BJgAB6tqalJ/7od9wF2KRtyhiBJGqJsb3Zot/dMeR7HZ+Yd5OMKRMXmiXo5R/6XWygJCQnVWPtIoE2QLeeRmJiYlV1dXfLEacjbnlHKmeQ00M/tIGENkDYTnjY8W83vLBHFzJP8y7miXsqW8HdyBFtkgq24T7H2QSCgbZBTF2fwiPLy8k+uu+nmnhsWLzlmlQS9QFtja2OmNazpjsRNn6fbk/yOK1ryzLp6yYXXLjnrypPk5OR6rJkJpAIBHYQYAI6fj2/YsGHNzZs32w4Wo6btWSVBZpaDjBeQOAkb0pS7t82V9ZsdJY+sa/LbL0l8Vq6cP3++B9k/a6v/gI7C7Dj0gclAZGpqajzmAll5yurfJKyJoo/rERZE6eoECe+q8Jicrb97st4vefXiZU3+J4dd3AiR1atXX8Fax4H9wCYgoDdDDIApA96SPpmZmflhY2OjrPwn5G1IO8la05xubZS6bm8WcUfW1faLsuLQZcnJyZHNmzfT+D4G0gHeCQb+dtgKAIcPbkpwc+JpzAan6urqJOUypP66meAgbTth3dZA2mpt2uRMrSPjJK5iL0pcVrYmv2nTJpL/BHgf2ANEcy1rzYBuiFAF7AY0Q+7bcyJbGx0dnY4psbOw4pqEH4PM7Zk2pHVb87i7rnMtdxCPuSA/fPuSfHrBJefOneuB7Iss8rz93Qe8wDWstbhmQLfETBnQC7hByX17blj+Gr8VJB09erQcuzeSXVwufzxRrKc4tZPO7iAeB/J7L8tzx1xy+qIn60lJSTfwo+sFS/bMPMnH8NrWGlwrsJuiZG896AXcop4McN/+p9YXfQE7x4dx714OB28rLi6WoqIi3csLCgokPz9f8vLytMGR9MmTJztiY2O/tIhT8jQ81jxlz8yTPK/NNbhWYLfFbQHgU5YC2yJ/tOAXpBIo1WiAprV/1qxZx6Oioi5heKrYtm1b5datW6u2bNlStWbNmgKQ5nY3Te4EwD7PUZduz3N5DV6L1xw9P4w4AkAVmCAwO5QoPYFmRcdm2+LtKwcYTnFHLJLv4i9BwnyPn/EYHstzeC6vwWuNrp/GHAHgSxMESpP1SZNid2Dm2LM5uHB64wgba5HkLS1BwnyPn/EYHstzeC6vMfp+HPURAPMWA0FjpEOzTXFOIAluYHIPj8S4k8PNDN7PE3zO9/gZj+GxPIfnjs6fx4cIAD8yauCcwEBMBrh7GwFwD4/bWNzJobQJPud7/IzH8FieM+AfJO6zpv7YX1tiw/kuJhBGETRJEuIGJvfwuI3FnRyCz/keP+MxA/5FZriLjcYA2L87A2GUwRIhqBDCvPb+k9S3IW0/drQpYKQ8RnzedxqA4V78QThu2GbxIJAZyXcMBmAkUXuYzgkq4GHK5ki4BBUwkqg9TOeMeQV8A+PZBskD6qdKAAAAAElFTkSuQmCC",
                    Height = 24,
                    XOffset = 0,
                    YOffset = 0,
                    Width = 24,
                    Angle = 0,
                    Url = "http://static.arcgis.com/images/Symbols/Shapes/BlueCircleLargeB.png"
                };
            }

            /// <summary>
            /// Returns a new diamond preset on every call. Apart from ImageData and Url it matches
            /// BlueCircleLargeB field for field, so Equals between a circle and a diamond returns
            /// false only because those two strings differ.
            /// </summary>
            public static PictureMarkerSymbol BlueDiamondLargeB()
            {
                // Uses the same 24 by 24 size, zero offsets, zero angle and image/png content type
                // as the circle preset. A change to these shared values has to be made in both
                // initializers, or the two markers will no longer match in size or placement.
                return new PictureMarkerSymbol
                {
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAYAAACqaXHeAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAZdEVYdFNvZnR3YXJlAEFkb2JlIEltYWdlUmVhZHlxyWU8AAADImlUWHRYTUw6Y29tLmFkb2JlLnhtcAAAAAAAPD94cGFja2V0IGJlZ2luPSLvu78iIGlkPSJXNU0wTXBDZWhpSHpyZVN6TlRjemtjOWQiPz4gPHg6eG1wbWV0YSB4bWxuczp4PSJhZG9iZTpuczptZXRhLyIgeDp4bXB0az0iQWRvYmUgWE1QIENvcmUgNS4wLWMwNjAgNjEuMTM0Nzc3LCAyMDEwLzAyLzEyLTE3OjMyOjAwICAgICAgICAiPiA8cmRmOlJERiB4bWxuczpyZGY9Imh0dHA6Ly93d3cudzMub3JnLzE5OTkvMDIvMjItcmRmLXN5bnRheC1ucyMiPiA8cmRmOkRlc2NyaXB0aW9uIHJkZjphYm91dD0iIiB4bWxuczp4bXA9Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEuMC8iIHhtbG5zOnhtcE1NPSJodHRwOi8vbnMuYWRvYmUuY29tL3hhcC8xLjAvbW0vIiB4bWxuczpzdFJlZj0iaHR0cDovL25zLmFkb2JlLmNvbS94YXAvMS4wL3NUeXBlL1Jlc291cmNlUmVmIyIgeG1wOkNyZWF0b3JUb29sPSJBZG9iZSBQaG90b3Nob3AgQ1M1IE1hY2ludG9zaCIgeG1wTU06SW5zdGFuY2VJRD0ieG1wLmlpZDo5NUQ2NjcwRUQzMzkxMUUwQUU5NUVFMEYwMTY0NzUwNSIgeG1wTU06RG9jdW1lbnRJRD0ieG1wLmRpZDo5NUQ2NjcwRkQzMzkxMUUwQUU5NUVFMEYwMTY0NzUwNSI+IDx4bXBNTTpEZXJpdmVkRnJvbSBzdFJlZjppbnN0YW5jZUlEPSJ4bXAuaWlkOjk1RDY2NzBDRDMzOTExRTBBRTk1RUUwRjAxNjQ3NTA1IiBzdFJlZjpkb2N1bWVudElEPSJ4bXAuZGlkOjk1RDY2NzBERDMzOTExRTBBRTk1RUUwRjAxNjQ3NTA1Ii8+IDwvcmRmOkRlc2NyaXB0aW9uPiA8L3JkZjpSREY+IDwveDp4bXBtZXRhPiA8P3hwYWNrZXQgZW5kPSJyIj8+KvizhwAACQFJREFUeF7tW2lvVGUUfssqa6REdiEsCYtA2MEY9gQSo98w8Qf4TeMX4SMqCKIIFdlEcGERWaSFtgFkEwqylK4DhZbSAlIQBltaipYt9Hied+4Z37m9s7Rzp1OgTZ7M7bSd3uc5z1ne06kiIvUi44Umj8A3C/Ai27/ZAc0p0FwDmotgcxcI1wXUc/ThxDWsA54j/o5coxagRYsWqmXLlqpVq1aqTZs2ql27dqpTp04qMTFRde/eXfXq1Uv17dtX9e/fXw0cOFANGjRIA9cckZeBnj17qm7duqkuXbqojh07qrZt26rWrVvr18Rr43cACQkJfjQkMDFxQDDyPXr0UH369NHEQXjw4MFq6NChatiwYfqxqqqqC99QXm1tbf6JEydeYUKtGa0YLRgJEDOUABCjvh8xEcCMfOfOnVXXrl0VyCPqAwYM0MRBevjw4WrEiBEaIA/iBZW1BDx58uTc/Pnz+zOhzoyXLCESwrmgviLERACxvZCHnUEeFh8yZIgmPnLkSDV69Gg1ZswYP/kLVbWk0h+TSntM51iEmpqawjlz5oxi8t0Y7UUEuwuiSYWYCICcdyIPmyPaID527Fg1btw4P/mLIL+Xye9+RCqZsecReViEe/fuXZ41a9brTL6nKYJZB5qcACb5fv366XyH5UEeER8/fryaMGFCXfJMWqVYAvzqu85nESorK0tnzpz5hl0EKYT2glifOhATByDnYXuTPCwv5CdOnOgnX4jI7+PIp/qirgXYxdj5kNR2Bl/n3a2fCHEXIBh5RH3SpEmB5Pcj5y3yYn9EfweT38b4hbGzfiLEXQAUPLG9RD4keURfyJvRB/mtjC1wwyPKidAJcRcA1R4FLyz5dCYeCfnNLMAmnyMiESHuAki1l5x3tH19yW98QApgV2SHcULcBUCfR6tDta9T8JDzkZJH1AEh/xMLAIQRIe4CjBo1Svd4s9Xpai8FLxLbm+SFOB5/tMC1IbsieHeIVISYtEFE3xxy6kVe8t0edSFuPnJxjFaEmAkgs72e8KTPh4o8Kr1JXqLuRBzP/WCBfy4rCifERIAA8hhvzSEHYy76vAw6aHVO5O3EhbA8fs8CABtquE7UUOadJ1ReXl46Y8aMOhNjqHRwXQAhrw82II/pzuzx9iEnFPlgpIX4hn9Jrf+H1HfVXBuq6eStB+T1ekunT58esQiuCmAeafWpTuZ6DDfmgIMJTwYcqfJmgTMtDhEk2k7E11WR+raS1NoKdkMFZVyvphs3bpROnTo1IhFcE0DI4xirLS+kxe7maAvy9nwXy5tRD0v8ro/4mnJSq+6QWnmbxbhNR0rK6erVq6VTpkwJK4IrAgh5HF911EEWwGEGkJnejLpT5O35bY/4+vuk1t37P+KauJeJ3yK14i9SX99glPFz1+lA0S0qLi4unTx5ckgRohZAyOPYqosbippACNvzHC3OtLxT1FHcNIw81+Q56mbENXEmvfxPUsuukvqq1IcVpbSvoIyKiopCihC1AJxviU+fPvXgyKp2sABibacpzqzswaxuRj2APHJdyHPUv+GoI+Ka+BVSSy+T+rKY1BdFPiy/RGn51ygvL6+MV3DvcCcYbm2WsF7DjlF/RC0A1lRJSUmvPnz48AJmdB19J6JmPvtJSpTNR464EIflUeFR6CTXkeeIetJ1X8Q18UuklhSS+vwiqcUF/FwBJWcVU0ZGRgVvopfzPb7HmMYYwMCOEYtW1wTA5jZx9uzZk7C5wVCiNqE/W9ZFmwKROsDzFvC9AnlO8l3Ir/7bV+T85DnqiLgmfoHUonOkPvPw5x7aeeoCHThwoJrX6al8b2sYHzHeZryGe2Xgnt0VAC/Op8B3y8rKbp66BRdYxQotCtbVwDUDpJDPiC5gF0dH3Sh2fvI3fZZHjiPqiPii86QW5pNakMuf59L2E+do796999u3b3+E72lXYwgAO8FWsNc0XoN9WFJScvt4GaLOVRoFCwTwKICdRRARA4T9MPJdk0eVN8gjxzV5jvrCPFKfZvN1Nm3NyKPU1NT7vJT9ne8ljbGRsTjWKYCCgsKC1TUKzZu9e/eeW1hY6D16haO+Dm2KrQugZaFfiyB+IQx3QJiA3m4Uu6UlvgIHy8PuC3JIfZLF12dpy9Ec2rNnj0l+M9/LUsb7uCfr3nCPrhdB/DkGLsDeHqvrkYy3WIR5BQUF3sOXOYJruWghd1G5EU0thiEEnCGkxTEQy1/pr3FhM8hry4P8WXZAJm0+kkW7d+92Iv8B7sW6p4C1ups1AK/lKAL/DXCex+PxHipmMmu4ZcHGdYSwXAFBNMzBhvu7VHoUO1R4If9xJl+f0eRTUlIaRB437kYbFDGDipCfn+89eImjvpoJoXfXEcJyBiIuE53Z303yyHeL/KbDZyk5ObnB5N0WIKQTIALGU4ypenLTwOhqwjbRSX/Xld4qdi6Sj4UAIUXgqcz7WyHXglXcyhDhAHCeyyiL4cZe6VHsQH7BaXIj8m7XAHm9sOmQm5vr3X+Ra8FKnuJAGGMs+jqKnBAXy+tKz/1dkz/jOvlYOSCsCDk5OV4cVHBg0cQx0fnHWUx1MtxYld4iv/FQZtQ5b4+Um0XQ/tpB04H/dDYvKyvLm+5h2ydZdpeom8MN2lwMycfaASGdABEyMzO9abmcAsusFmeSR77HmHxjCRDSCadPn/amZONEZ/R4I/JuFjwni8Y6Bczf6Tgn8Ftn5vH7gby7zrALlvCE5+/z0U14TmTjLUBQJ0CEY8eOeXecZBfwiU4tyqKfj+UGm+3DjreRkm/MFIjICRBh+x/nadtxD6Wnp1dbR1qc6uRg4yr5eAkQ1gkHDx6s6NChA5YZOM9vZOBU5zr5eAoQSoS51hoLmxwA53kcaUOe6upje/N7G7MIRjon4OyOHR7WWACu8RyO2Y5H2oaSj7cD5L7t3QFLlWkM7PAAXOM518k3FQHs6YCtDdZrWGACuA54o2Q0Ebf/bLxTwLwfcQJWVtgxYnsLBLxV1k3yTckBZjpgx4gVG1bXAW+Wdpt8UxQgFhxDvmZTSoFGJ99gB4T7l5pn/eth/2PkWScY7v6bBQin0PP+9f8AIq1H2hm+WC8AAAAASUVORK5CYII=",
                    Height = 24,
                    XOffset = 0,
                    YOffset = 0,
                    Width = 24,
                    Angle = 0,
                    Url = "http://static.arcgis.com/images/Symbols/Shapes/BlueDiamondLargeB.png"
                };
            }
        }
    }
}
