    partial class Module
    {
        /// <summary>
        /// Stores a copy of NumElements ushorts from pBuf in a block whose address sits at offset
        /// 1276 and whose byte count sits at 1280; a null pBuf clears both instead. The stored
        /// block is always one element longer than the input, and that extra element is zero. ntg
        /// reads the pair back, nue adds the byte count to its size total, and nul calls this with
        /// the converted text when its target field is 1276. The other setters below repeat this
        /// logic at their own offsets.
        /// </summary>
        public unsafe static void ntf(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            // ushort.MaxValue / 2 is 32767 in integer division. (32767 + 1) * 2 = 65536 would not
            // fit the 16-bit byte count, so a count of 32767 or more returns at once and leaves
            // both fields unchanged. The largest accepted count, 32766, gives 65534 bytes.
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            // With a non-null pBuf the byte count is written first, because owl receives it along
            // with the current address. The value owl returns replaces the stored address.
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1280) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1276) = (int)owl(0, (void*)*(int*)((byte*)k + 1276), *(ushort*)((byte*)k + 1280));
                // If owl returned zero, the zero-fill and copy are skipped.
                if (*(int*)((byte*)k + 1276) != 0)
                {
                    // Zeroing the whole block first is what leaves the last ushort as zero, since
                    // the copy below never reaches it.
                    memset((void*)*(int*)((byte*)k + 1276), 0, *(ushort*)((byte*)k + 1280));
                    // Copies the byte count minus 2, which is exactly NumElements ushorts.
                    // Example: NumElements 5 gives a 12-byte block; 10 bytes are copied, and
                    // element 5 stays zero from the memset.
                    memcpy((void*)*(int*)((byte*)k + 1276), (void*)pBuf, *(ushort*)((byte*)k + 1280) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1280) = 0;
                // The current address goes to owk, then is set to zero. After that ntg returns
                // zero, and nue counts no bytes for this field.
                owk(0, (void*)*(int*)((byte*)k + 1276));
                *(int*)((byte*)k + 1276) = 0;
            }
        }

        /// <summary>
        /// Returns the address stored at offset 1276, as set by ntf. Through pSize it reports how
        /// many elements were supplied, not counting the trailing zero element. The other getters
        /// below follow the same pattern for their own offsets.
        /// </summary>
        public unsafe static ushort* ntg(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            // *pSize is written only when the stored byte count is nonzero, so after a clear, or
            // before any set, the caller's value is left as it was. Example: a byte count of 12
            // gives 12 / 2 - 1 = 5.
            if (pSize != null && *(ushort*)((byte*)k + 1280) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1280) / 2 - 1);
            }
            // The address is kept as a 32-bit int in the object and returned cast back to a
            // pointer. It is zero when the field is empty.
            address = *(int*)((byte*)k + 1276);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, but the address is at offset 1284 and the byte count at
        /// 1288. nul routes the field at 1284 here.
        /// </summary>
        public unsafe static void nth(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            // Rejects counts of 32767 or more, whose doubled size would not fit in 16 bits.
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1288) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1284) = (int)owl(0, (void*)*(int*)((byte*)k + 1284), *(ushort*)((byte*)k + 1288));
                if (*(int*)((byte*)k + 1284) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1284), 0, *(ushort*)((byte*)k + 1288));
                    memcpy((void*)*(int*)((byte*)k + 1284), (void*)pBuf, *(ushort*)((byte*)k + 1288) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1288) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1284));
                *(int*)((byte*)k + 1284) = 0;
            }
        }

        /// <summary>
        /// Reads back nth's field: returns the address at 1284 and reports the byte count at 1288
        /// minus the trailing zero element.
        /// </summary>
        public unsafe static ushort* nti(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1288) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1288) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1284);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1292 and byte count 1296.
        /// </summary>
        public unsafe static void ntj(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1296) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1292) = (int)owl(0, (void*)*(int*)((byte*)k + 1292), *(ushort*)((byte*)k + 1296));
                if (*(int*)((byte*)k + 1292) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1292), 0, *(ushort*)((byte*)k + 1296));
                    memcpy((void*)*(int*)((byte*)k + 1292), (void*)pBuf, *(ushort*)((byte*)k + 1296) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1296) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1292));
                *(int*)((byte*)k + 1292) = 0;
            }
        }

        /// <summary>
        /// Getter for ntj's field: returns the address at 1292, with the element count taken from
        /// the bytes at 1296.
        /// </summary>
        public unsafe static ushort* ntk(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1296) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1296) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1292);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1300 and byte count 1304.
        /// </summary>
        public unsafe static void ntl(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1304) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1300) = (int)owl(0, (void*)*(int*)((byte*)k + 1300), *(ushort*)((byte*)k + 1304));
                if (*(int*)((byte*)k + 1300) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1300), 0, *(ushort*)((byte*)k + 1304));
                    memcpy((void*)*(int*)((byte*)k + 1300), (void*)pBuf, *(ushort*)((byte*)k + 1304) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1304) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1300));
                *(int*)((byte*)k + 1300) = 0;
            }
        }

        /// <summary>
        /// Getter for ntl's field, from offsets 1300 and 1304.
        /// </summary>
        public unsafe static ushort* ntm(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1304) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1304) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1300);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1308 and byte count 1312.
        /// </summary>
        public unsafe static void ntn(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1312) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1308) = (int)owl(0, (void*)*(int*)((byte*)k + 1308), *(ushort*)((byte*)k + 1312));
                if (*(int*)((byte*)k + 1308) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1308), 0, *(ushort*)((byte*)k + 1312));
                    memcpy((void*)*(int*)((byte*)k + 1308), (void*)pBuf, *(ushort*)((byte*)k + 1312) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1312) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1308));
                *(int*)((byte*)k + 1308) = 0;
            }
        }

        /// <summary>
        /// Getter for ntn's field, from offsets 1308 and 1312.
        /// </summary>
        public unsafe static ushort* nto(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1312) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1312) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1308);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1316 and byte count 1320.
        /// </summary>
        public unsafe static void ntp(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1320) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1316) = (int)owl(0, (void*)*(int*)((byte*)k + 1316), *(ushort*)((byte*)k + 1320));
                if (*(int*)((byte*)k + 1316) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1316), 0, *(ushort*)((byte*)k + 1320));
                    memcpy((void*)*(int*)((byte*)k + 1316), (void*)pBuf, *(ushort*)((byte*)k + 1320) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1320) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1316));
                *(int*)((byte*)k + 1316) = 0;
            }
        }

        /// <summary>
        /// Getter for ntp's field, from offsets 1316 and 1320.
        /// </summary>
        public unsafe static ushort* ntq(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1320) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1320) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1316);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1324 and byte count 1328.
        /// </summary>
        public unsafe static void ntr(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1328) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1324) = (int)owl(0, (void*)*(int*)((byte*)k + 1324), *(ushort*)((byte*)k + 1328));
                if (*(int*)((byte*)k + 1324) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1324), 0, *(ushort*)((byte*)k + 1328));
                    memcpy((void*)*(int*)((byte*)k + 1324), (void*)pBuf, *(ushort*)((byte*)k + 1328) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1328) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1324));
                *(int*)((byte*)k + 1324) = 0;
            }
        }

        /// <summary>
        /// Getter for ntr's field, from offsets 1324 and 1328.
        /// </summary>
        public unsafe static ushort* nts(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1328) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1328) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1324);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1332 and byte count 1336.
        /// </summary>
        public unsafe static void ntt(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1336) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1332) = (int)owl(0, (void*)*(int*)((byte*)k + 1332), *(ushort*)((byte*)k + 1336));
                if (*(int*)((byte*)k + 1332) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1332), 0, *(ushort*)((byte*)k + 1336));
                    memcpy((void*)*(int*)((byte*)k + 1332), (void*)pBuf, *(ushort*)((byte*)k + 1336) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1336) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1332));
                *(int*)((byte*)k + 1332) = 0;
            }
        }

        /// <summary>
        /// Getter for ntt's field, from offsets 1332 and 1336.
        /// </summary>
        public unsafe static ushort* ntu(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1336) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1336) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1332);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1340 and byte count 1344.
        /// </summary>
        public unsafe static void ntv(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1344) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1340) = (int)owl(0, (void*)*(int*)((byte*)k + 1340), *(ushort*)((byte*)k + 1344));
                if (*(int*)((byte*)k + 1340) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1340), 0, *(ushort*)((byte*)k + 1344));
                    memcpy((void*)*(int*)((byte*)k + 1340), (void*)pBuf, *(ushort*)((byte*)k + 1344) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1344) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1340));
                *(int*)((byte*)k + 1340) = 0;
            }
        }

        /// <summary>
        /// Getter for ntv's field, from offsets 1340 and 1344.
        /// </summary>
        public unsafe static ushort* ntw(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1344) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1344) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1340);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1348 and byte count 1352.
        /// </summary>
        public unsafe static void ntx(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1352) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1348) = (int)owl(0, (void*)*(int*)((byte*)k + 1348), *(ushort*)((byte*)k + 1352));
                if (*(int*)((byte*)k + 1348) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1348), 0, *(ushort*)((byte*)k + 1352));
                    memcpy((void*)*(int*)((byte*)k + 1348), (void*)pBuf, *(ushort*)((byte*)k + 1352) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1352) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1348));
                *(int*)((byte*)k + 1348) = 0;
            }
        }

        /// <summary>
        /// Getter for ntx's field, from offsets 1348 and 1352.
        /// </summary>
        public unsafe static ushort* nty(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1352) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1352) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1348);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1356 and byte count 1360.
        /// </summary>
        public unsafe static void ntz(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1360) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1356) = (int)owl(0, (void*)*(int*)((byte*)k + 1356), *(ushort*)((byte*)k + 1360));
                if (*(int*)((byte*)k + 1356) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1356), 0, *(ushort*)((byte*)k + 1360));
                    memcpy((void*)*(int*)((byte*)k + 1356), (void*)pBuf, *(ushort*)((byte*)k + 1360) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1360) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1356));
                *(int*)((byte*)k + 1356) = 0;
            }
        }

        /// <summary>
        /// Getter for ntz's field, from offsets 1356 and 1360.
        /// </summary>
        public unsafe static ushort* nua(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1360) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1360) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1356);
            return (ushort*)address;
        }

        /// <summary>
        /// Same store or clear as ntf, using address offset 1364 and byte count 1368. This is the
        /// last of the twelve buffer fields that nue counts.
        /// </summary>
        public unsafe static void nub(CSESDEcgTest* k, ushort* pBuf, ushort NumElements)
        {
            if (pBuf != null && NumElements >= ushort.MaxValue / 2)
                return;
            if (pBuf != null)
            {
                *(short*)((byte*)k + 1368) = (short)((NumElements + 1) * 2);
                *(int*)((byte*)k + 1364) = (int)owl(0, (void*)*(int*)((byte*)k + 1364), *(ushort*)((byte*)k + 1368));
                if (*(int*)((byte*)k + 1364) != 0)
                {
                    memset((void*)*(int*)((byte*)k + 1364), 0, *(ushort*)((byte*)k + 1368));
                    memcpy((void*)*(int*)((byte*)k + 1364), (void*)pBuf, *(ushort*)((byte*)k + 1368) - 2u);
                }
            }
            else
            {
                *(short*)((byte*)k + 1368) = 0;
                owk(0, (void*)*(int*)((byte*)k + 1364));
                *(int*)((byte*)k + 1364) = 0;
            }
        }

        /// <summary>
        /// Getter for nub's field, from offsets 1364 and 1368.
        /// </summary>
        public unsafe static ushort* nuc(CSESDEcgTest* k, ushort* pSize)
        {
            int address;
            if (pSize != null && *(ushort*)((byte*)k + 1368) != 0)
            {
                *((short*)pSize) = (short)(*(ushort*)((byte*)k + 1368) / 2 - 1);
            }
            address = *(int*)((byte*)k + 1364);
            return (ushort*)address;
        }

        /// <summary>
        /// Returns the constant 200 whatever object is passed; k is not read.
        /// </summary>
        public unsafe static ushort nud(CSESDEcgTest* k)
        {
            int version = 200;
            return (ushort)version;
        }

        /// <summary>
        /// Adds up a byte total for the object from three parts: a fixed 161, each of 14 embedded
        /// DtData parts measured by oug plus 4, and each of the 12 buffer byte counts plus 2, with
        /// a final 2 added at the end. Example: if every oug call returned 0 and every buffer were
        /// empty, the total would be 161 + 14 * 4 + 12 * 2 + 2 = 243.
        /// </summary>
        public unsafe static uint nue(CSESDEcgTest* k)
        {
            uint size = 0, total;
            size = 161;
            // Each oug result gets 4 more bytes. The offsets from 32 up to 1220 are where the
            // embedded parts start inside k.
            size += oug((DtData*)((byte*)k + 32)) + 4;
            size += oug((DtData*)((byte*)k + 164)) + 4;
            size += oug((DtData*)((byte*)k + 272)) + 4;
            size += oug((DtData*)((byte*)k + 352)) + 4;
            size += oug((DtData*)((byte*)k + 432)) + 4;
            size += oug((DtData*)((byte*)k + 512)) + 4;
            size += oug((DtData*)((byte*)k + 636)) + 4;
            size += oug((DtData*)((byte*)k + 724)) + 4;
            size += oug((DtData*)((byte*)k + 812)) + 4;
            size += oug((DtData*)((byte*)k + 976)) + 4;
            size += oug((DtData*)((byte*)k + 1016)) + 4;
            size += oug((DtData*)((byte*)k + 1108)) + 4;
            size += oug((DtData*)((byte*)k + 1164)) + 4;
            size += oug((DtData*)((byte*)k + 1220)) + 4;
            // These use the byte counts kept by the twelve buffer setters (ntf through nub), each
            // already including the trailing zero element, plus 2 more each. An empty buffer
            // therefore still adds 2.
            size += *(ushort*)((byte*)k + 1280) + 2u;
            size += *(ushort*)((byte*)k + 1288) + 2u;
            size += *(ushort*)((byte*)k + 1296) + 2u;
            size += *(ushort*)((byte*)k + 1304) + 2u;
            size += *(ushort*)((byte*)k + 1312) + 2u;
            size += *(ushort*)((byte*)k + 1320) + 2u;
            size += *(ushort*)((byte*)k + 1328) + 2u;
            size += *(ushort*)((byte*)k + 1336) + 2u;
            size += *(ushort*)((byte*)k + 1344) + 2u;
            size += *(ushort*)((byte*)k + 1352) + 2u;
            size += *(ushort*)((byte*)k + 1360) + 2u;
            size += *(ushort*)((byte*)k + 1368) + 2u;
            // A final 2 bytes beyond the per-field amounts.
            size += 2;
            total = size;
            return total;
        }

        /// <summary>
        /// Writes the object's fixed part to QMgr in a set order. The order is part of the output
        /// format, so reordering these calls changes what a reader of the queue sees. oue gets the
        /// object viewed as DtData and the time at offset 1370. Then, one at a time, it writes 16
        /// bytes from 1378, the ushort at 1394, four bytes at 1396 to 1399, 21 ushorts from 1400,
        /// 41 ushorts from 1442 and the ushort at 1524. The owe overload used is chosen by the C#
        /// type of each argument (byte or ushort).
        /// </summary>
        public unsafe static void nuf(CSESDEcgTest* k, uint8QManager* QMgr)
        {
            uint i;
            // Writes the base part first, followed by the time value stored at 1370.
            oue((DtData*)k, QMgr, *(MOIB_TIME*)((byte*)k + 1370));
            // The 16 bytes from 1378 are the same field that nul fills from a ';'-separated list.
            for (i = 0; i < 16; i++)
            {
                owe(QMgr, *((byte*)k + 1378 + (int)i));
            }
            owe(QMgr, *(ushort*)((byte*)k + 1394));
            owe(QMgr, *((byte*)k + 1396));
            owe(QMgr, *((byte*)k + 1397));
            owe(QMgr, *((byte*)k + 1398));
            owe(QMgr, *((byte*)k + 1399));
            // 21 ushorts from 1400 end at 1441, where the 41-element run starting at 1442 begins.
            for (i = 0; i < 21; i++)
            {
                owe(QMgr, *(ushort*)((byte*)k + 1400 + (int)(i * 2)));
            }
            for (i = 0; i < 41; i++)
            {
                owe(QMgr, *(ushort*)((byte*)k + 1442 + (int)(i * 2)));
            }
            // The ushort at 1524 comes after the 41-element run, which ends at 1523.
            owe(QMgr, *(ushort*)((byte*)k + 1524));
        }

        /// <summary>
        /// Handles one piece of parsed text for k. The int at offset 24 holds the address of the
        /// field currently being read, so the code compares it with k plus each known offset and
        /// converts sTag for that field. Nothing happens unless that address is set, the byte at 12
        /// is nonzero, and sTag does not start with a newline (10). Numbers go through atol, the
        /// time through xmltotime, and text through a temporary wide-character block passed to the
        /// matching setter.
        /// </summary>
        public unsafe static void nul(CSESDEcgTest* k, void* UserData, sbyte* sTag, int Len)
        {
            ushort* text1364, text1356, text1348, text1340, text1332, text1324, text1316, text1308, text1300, text1292, text1284, text1276, text1442, text1400;
            sbyte* cursor;
            byte* values;
            int count = 0;
            if (*(int*)((byte*)k + 24) != 0 && *((byte*)k + 12) != 0 && *sTag != 10)
            {
                // The address is compared as a 32-bit int against (int)k plus the offset, which
                // matches how addresses are stored elsewhere in this code.
                if (*(int*)((byte*)k + 24) == (int)k + 1370)
                    xmltotime(sTag, (MOIB_TIME*)((byte*)k + 1370));
                else if (*(int*)((byte*)k + 24) == (int)k + 1378)
                {
                    values = null;
                    ushort length = 0;
                    // CalcArrayLength's result, cut to a ushort, is used both as the size
                    // requested from owi and as the length passed to nsn.
                    length = (ushort)CalcArrayLength(sTag, (uint)Len);
                    // A block of length bytes comes from owi. If it is null the parsing loop is
                    // skipped, but nsn below still runs with the null pointer and the same length.
                    values = (byte*)owi(0, length);
                    if (values != null)
                    {
                        sbyte* start = sTag;
                        count = 0;
                        // Scans all Len characters of sTag. Each value is parsed from the start of
                        // its segment and stored when its closing ';' is reached, cut to a signed
                        // byte. Example: "3;7;" stores 3 and 7. Text after the last ';' is not
                        // stored by this loop.
                        for (cursor = sTag; cursor < sTag + Len; cursor++)
                        {
                            if (*cursor == ';')
                            {
                                *((sbyte*)values + count) = (sbyte)atol(start);
                                // The next segment starts just past the ';'.
                                start = cursor + 1;
                                count++;
                            }
                        }
                    }
                    // nsn gets the parsed bytes and the computed length, then the temporary block
                    // goes to owk whether or not it was null.
                    nsn(k, values, length);
                    owk(0, (void*)values);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1394)
                    nsp(k, (ushort)atol(sTag));
                else if (*(int*)((byte*)k + 24) == (int)k + 1396)
                    nsr(k, (byte)atol(sTag));
                else if (*(int*)((byte*)k + 24) == (int)k + 1397)
                    nst(k, (byte)atol(sTag));
                else if (*(int*)((byte*)k + 24) == (int)k + 1398)
                    nsv(k, (byte)atol(sTag));
                else if (*(int*)((byte*)k + 24) == (int)k + 1399)
                    nsx(k, (byte)atol(sTag));
                else if (*(int*)((byte*)k + 24) == (int)k + 1400)
                {
                    text1400 = null;
                    // Len * 2 bytes hold Len ushort characters converted from the Len bytes of
                    // sTag.
                    text1400 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1400 != null)
                    {
                        strtowcs(text1400, sTag, (uint)Len);
                        // The setter gets Len as the element count. For the 12 buffer fields, the
                        // setter makes its own copy with an extra zero element, which is why this
                        // temporary can be released just below.
                        nsz(k, text1400, (ushort)Len);
                    }
                    owk(0, (void*)text1400);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1442)
                {
                    text1442 = null;
                    text1442 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1442 != null)
                    {
                        strtowcs(text1442, sTag, (uint)Len);
                        // The same convert, store and release steps, for the field at 1442,
                        // through ntb.
                        ntb(k, text1442, (ushort)Len);
                    }
                    owk(0, (void*)text1442);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1524)
                    ntd(k, (ushort)atol(sTag));
                else if (*(int*)((byte*)k + 24) == (int)k + 1276)
                {
                    text1276 = null;
                    text1276 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1276 != null)
                    {
                        strtowcs(text1276, sTag, (uint)Len);
                        // The buffer-field branches convert the text the same way and call the
                        // setter for that field. Lengths of 32767 or more are ignored by the
                        // setters.
                        ntf(k, text1276, (ushort)Len);
                    }
                    owk(0, (void*)text1276);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1284)
                {
                    text1284 = null;
                    text1284 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1284 != null)
                    {
                        strtowcs(text1284, sTag, (uint)Len);
                        // The field at 1284 goes to nth.
                        nth(k, text1284, (ushort)Len);
                    }
                    owk(0, (void*)text1284);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1292)
                {
                    text1292 = null;
                    text1292 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1292 != null)
                    {
                        strtowcs(text1292, sTag, (uint)Len);
                        // The field at 1292 goes to ntj.
                        ntj(k, text1292, (ushort)Len);
                    }
                    owk(0, (void*)text1292);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1300)
                {
                    text1300 = null;
                    text1300 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1300 != null)
                    {
                        strtowcs(text1300, sTag, (uint)Len);
                        // The field at 1300 goes to ntl.
                        ntl(k, text1300, (ushort)Len);
                    }
                    owk(0, (void*)text1300);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1308)
                {
                    text1308 = null;
                    text1308 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1308 != null)
                    {
                        strtowcs(text1308, sTag, (uint)Len);
                        // The field at 1308 goes to ntn.
                        ntn(k, text1308, (ushort)Len);
                    }
                    owk(0, (void*)text1308);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1316)
                {
                    text1316 = null;
                    text1316 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1316 != null)
                    {
                        strtowcs(text1316, sTag, (uint)Len);
                        // The field at 1316 goes to ntp.
                        ntp(k, text1316, (ushort)Len);
                    }
                    owk(0, (void*)text1316);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1324)
                {
                    text1324 = null;
                    text1324 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1324 != null)
                    {
                        strtowcs(text1324, sTag, (uint)Len);
                        // The field at 1324 goes to ntr.
                        ntr(k, text1324, (ushort)Len);
                    }
                    owk(0, (void*)text1324);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1332)
                {
                    text1332 = null;
                    text1332 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1332 != null)
                    {
                        strtowcs(text1332, sTag, (uint)Len);
                        // The field at 1332 goes to ntt.
                        ntt(k, text1332, (ushort)Len);
                    }
                    owk(0, (void*)text1332);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1340)
                {
                    text1340 = null;
                    text1340 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1340 != null)
                    {
                        strtowcs(text1340, sTag, (uint)Len);
                        // The field at 1340 goes to ntv.
                        ntv(k, text1340, (ushort)Len);
                    }
                    owk(0, (void*)text1340);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1348)
                {
                    text1348 = null;
                    text1348 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1348 != null)
                    {
                        strtowcs(text1348, sTag, (uint)Len);
                        // The field at 1348 goes to ntx.
                        ntx(k, text1348, (ushort)Len);
                    }
                    owk(0, (void*)text1348);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1356)
                {
                    text1356 = null;
                    text1356 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1356 != null)
                    {
                        strtowcs(text1356, sTag, (uint)Len);
                        // The field at 1356 goes to ntz.
                        ntz(k, text1356, (ushort)Len);
                    }
                    owk(0, (void*)text1356);
                }
                else if (*(int*)((byte*)k + 24) == (int)k + 1364)
                {
                    text1364 = null;
                    text1364 = (ushort*)owi(0, (uint)(Len * 2));
                    if (text1364 != null)
                    {
                        strtowcs(text1364, sTag, (uint)Len);
                        // The field at 1364, the last buffer field, goes to nub.
                        nub(k, text1364, (ushort)Len);
                    }
                    owk(0, (void*)text1364);
                }
            }
        }

        /// <summary>
        /// Has an empty body, so neither k nor MyObjectSrc is read or changed.
        /// </summary>
        public unsafe static void nun(CSESDEcgTest* k, CSESDEcgTest* MyObjectSrc)
        {
        }

        /// <summary>
        /// Resets a CSESDSpiroTest. It calls otv and ott on the base with 0, zeroes the fixed
        /// fields from 1004, and releases the two buffers whose addresses sit at 988 and 996,
        /// clearing their 16-bit sizes at 992 and 1000. When bResetAll is nonzero, it also passes 1
        /// to the reset routine of each embedded part.
        /// </summary>
        public unsafe static void nur(CSESDSpiroTest* k, byte bResetAll)
        {
            otv((DtData*)k, 0);
            ott((DtData*)k, 0);
            // 528 bytes from 1004 run up to 1531. That covers every fixed field set by the methods
            // below (1004 through 1321), so they all read as zero afterwards.
            memset((void*)((byte*)k + 1004), 0, 528);
            // Each address is handed to owk before it is set to zero, so a later reset does not
            // pass the same address to owk again.
            owk(0, (void*)*(int*)((byte*)k + 988));
            *(int*)((byte*)k + 988) = 0;
            *(short*)((byte*)k + 992) = 0;
            owk(0, (void*)*(int*)((byte*)k + 996));
            *(int*)((byte*)k + 996) = 0;
            *(short*)((byte*)k + 1000) = 0;
            // Without bResetAll the embedded parts at offsets 32 through 624 keep their contents.
            // Only this object's own fields are reset.
            if (bResetAll != 0)
            {
                nfv((CPatientDEthnic*)((byte*)k + 32), 1);
                lvd((CDeviceDStd*)((byte*)k + 164), 1);
                mxj((CModuleDStd*)((byte*)k + 272), 1);
                loa((CColDSpiro*)((byte*)k + 352), 1);
                lnf((CColDMedsStrings*)((byte*)k + 392), 1);
                ljz((CColDClinHistStrings*)((byte*)k + 432), 1);
                lku((CColDInterpResults*)((byte*)k + 472), 1);
                mtl((CHeightDStd*)((byte*)k + 512), 1);
                osj((CWeightDStd*)((byte*)k + 568), 1);
                lgo((CCalDSpiro*)((byte*)k + 624), 1);
            }
        }

        /// <summary>
        /// Keeps a copy of up to 16 bytes at offset 1004, inside the object itself. The area is
        /// always zeroed first, so shorter input leaves the rest zero.
        /// </summary>
        public unsafe static void nus(CSESDSpiroTest* k, byte* pBuf, ushort Length)
        {
            memset((void*)((byte*)k + 1004), 0, 16);
            // A null pBuf, or a Length over 16, leaves all 16 bytes zero. Example: Length 10
            // copies 10 bytes and leaves bytes 10 to 15 zero.
            if (pBuf != null && Length <= 16)
            {
                memcpy((void*)((byte*)k + 1004), (void*)pBuf, Length);
            }
        }

        /// <summary>
        /// Always reports 16 through pSize, however many bytes nus copied, and returns the inline
        /// area at 1004 rather than a separate block.
        /// </summary>
        public unsafe static byte* nut(CSESDSpiroTest* k, ushort* pSize)
        {
            if (pSize != null)
            {
                *((short*)pSize) = 16;
            }
            return (byte*)k + 1004;
        }

        /// <summary>
        /// One byte at offset 1020, just after the 16-byte area.
        /// </summary>
        public unsafe static void nuu(CSESDSpiroTest* k, byte new_PacksPerDay)
        {
            *((byte*)k + 1020) = new_PacksPerDay;
        }

        /// <summary>
        /// Reads the byte at 1020 that nuu writes.
        /// </summary>
        public unsafe static byte nuv(CSESDSpiroTest* k)
        {
            byte value = *((byte*)k + 1020);
            return value;
        }

        /// <summary>
        /// One byte at offset 1021.
        /// </summary>
        public unsafe static void nuw(CSESDSpiroTest* k, byte new_YearsSmoking)
        {
            *((byte*)k + 1021) = new_YearsSmoking;
        }

        /// <summary>
        /// Reads the byte at 1021.
        /// </summary>
        public unsafe static byte nux(CSESDSpiroTest* k)
        {
            byte value = *((byte*)k + 1021);
            return value;
        }

        /// <summary>
        /// One byte at offset 1022.
        /// </summary>
        public unsafe static void nuy(CSESDSpiroTest* k, byte new_LungAgePredicted)
        {
            *((byte*)k + 1022) = new_LungAgePredicted;
        }

        /// <summary>
        /// Reads the byte at 1022.
        /// </summary>
        public unsafe static byte nuz(CSESDSpiroTest* k)
        {
            byte value = *((byte*)k + 1022);
            return value;
        }

        /// <summary>
        /// A ushort at offset 1024, aligned after the three single bytes.
        /// </summary>
        public unsafe static void nva(CSESDSpiroTest* k, ushort new_PatientAgeAtTest)
        {
            *(ushort*)((byte*)k + 1024) = new_PatientAgeAtTest;
        }

        /// <summary>
        /// Reads the ushort at 1024.
        /// </summary>
        public unsafe static ushort nvb(CSESDSpiroTest* k)
        {
            ushort value = *(ushort*)((byte*)k + 1024);
            return value;
        }

        /// <summary>
        /// Keeps up to 28 ushorts (56 bytes) at offset 1026. The area is zeroed first.
        /// </summary>
        public unsafe static void nvc(CSESDSpiroTest* k, ushort* pBuf, ushort Length)
        {
            memset((void*)((byte*)k + 1026), 0, 56);
            // The check is on bytes: Length 28 gives 56 and is copied, while Length 29 gives 58,
            // so nothing is copied and the area stays all zero. Example: Length 10 copies 20 bytes
            // and leaves the rest zero.
            if (pBuf != null && (Length * 2) <= 56)
            {
                memcpy((void*)((byte*)k + 1026), (void*)pBuf, Length * 2u);
            }
        }

        /// <summary>
        /// Always reports 28 elements through pSize, whatever nvc copied, and returns the inline
        /// array at 1026.
        /// </summary>
        public unsafe static ushort* nvd(CSESDSpiroTest* k, ushort* pSize)
        {
            if (pSize != null)
            {
                *((short*)pSize) = 28;
            }
            return (ushort*)((byte*)k + 1026);
        }

        /// <summary>
        /// Keeps up to 28 floats (112 bytes) at offset 1084. The area is zeroed first, and any
        /// other Length, or a null pBuf, leaves it all zero.
        /// </summary>
        public unsafe static void nve(CSESDSpiroTest* k, float* pBuf, ushort Length)
        {
            memset((void*)((byte*)k + 1084), 0, 112);
            // Length * 4 must not exceed 112, so 28 floats is the largest copy.
            if (pBuf != null && (Length * 4) <= 112)
            {
                memcpy((void*)((byte*)k + 1084), (void*)pBuf, Length * 4u);
            }
        }

        /// <summary>
        /// Always reports 28 floats and returns the inline array at 1084.
        /// </summary>
        public unsafe static float* nvf(CSESDSpiroTest* k, ushort* pSize)
        {
            if (pSize != null)
            {
                *((short*)pSize) = 28;
            }
            return (float*)((byte*)k + 1084);
        }

        /// <summary>
        /// Same as nve but for the 112-byte float area at 1196, which ends where the ushort at 1308
        /// begins.
        /// </summary>
        public unsafe static void nvg(CSESDSpiroTest* k, float* pBuf, ushort Length)
        {
            memset((void*)((byte*)k + 1196), 0, 112);
            // Only a Length of 28 or less is copied.
            if (pBuf != null && (Length * 4) <= 112)
            {
                memcpy((void*)((byte*)k + 1196), (void*)pBuf, Length * 4u);
            }
        }

        /// <summary>
        /// Always reports 28 floats and returns the inline array at 1196.
        /// </summary>
        public unsafe static float* nvh(CSESDSpiroTest* k, ushort* pSize)
        {
            if (pSize != null)
            {
                *((short*)pSize) = 28;
            }
            return (float*)((byte*)k + 1196);
        }

        /// <summary>
        /// A ushort at offset 1308.
        /// </summary>
        public unsafe static void nvi(CSESDSpiroTest* k, ushort new_TestProtocol)
        {
            *(ushort*)((byte*)k + 1308) = new_TestProtocol;
        }

        /// <summary>
        /// Reads the ushort at 1308.
        /// </summary>
        public unsafe static ushort nvj(CSESDSpiroTest* k)
        {
            ushort value = *(ushort*)((byte*)k + 1308);
            return value;
        }

        /// <summary>
        /// One byte at offset 1310.
        /// </summary>
        public unsafe static void nvk(CSESDSpiroTest* k, byte new_NormDataExtrapolated)
        {
            *((byte*)k + 1310) = new_NormDataExtrapolated;
        }

        /// <summary>
        /// Reads the byte at 1310.
        /// </summary>
        public unsafe static byte nvl(CSESDSpiroTest* k)
        {
            byte value = *((byte*)k + 1310);
            return value;
        }

        /// <summary>
        /// A ushort at offset 1312.
        /// </summary>
        public unsafe static void nvm(CSESDSpiroTest* k, ushort new_ATSInterpretationObstruction)
        {
            *(ushort*)((byte*)k + 1312) = new_ATSInterpretationObstruction;
        }

        /// <summary>
        /// Reads the ushort at 1312.
        /// </summary>
        public unsafe static ushort nvn(CSESDSpiroTest* k)
        {
            ushort value = *(ushort*)((byte*)k + 1312);
            return value;
        }

        /// <summary>
        /// A ushort at offset 1314.
        /// </summary>
        public unsafe static void nvo(CSESDSpiroTest* k, ushort new_ATSInterpretationRestriction)
        {
            *(ushort*)((byte*)k + 1314) = new_ATSInterpretationRestriction;
        }

        /// <summary>
        /// Reads the ushort at 1314.
        /// </summary>
        public unsafe static ushort nvp(CSESDSpiroTest* k)
        {
            ushort value = *(ushort*)((byte*)k + 1314);
            return value;
        }

        /// <summary>
        /// A ushort at offset 1316.
        /// </summary>
        public unsafe static void nvq(CSESDSpiroTest* k, ushort new_AdultNorm)
        {
            *(ushort*)((byte*)k + 1316) = new_AdultNorm;
        }

        /// <summary>
        /// Reads the ushort at 1316.
        /// </summary>
        public unsafe static ushort nvr(CSESDSpiroTest* k)
        {
            ushort value = *(ushort*)((byte*)k + 1316);
            return value;
        }

        /// <summary>
        /// A ushort at offset 1318.
        /// </summary>
        public unsafe static void nvs(CSESDSpiroTest* k, ushort new_PediatricNorm)
        {
            *(ushort*)((byte*)k + 1318) = new_PediatricNorm;
        }

        /// <summary>
        /// Reads the ushort at 1318.
        /// </summary>
        public unsafe static ushort nvt(CSESDSpiroTest* k)
        {
            ushort value = *(ushort*)((byte*)k + 1318);
            return value;
        }

        /// <summary>
        /// A ushort at offset 1320, still inside the area that nur zeroes.
        /// </summary>
        public unsafe static void nvu(CSESDSpiroTest* k, ushort new_BestEffort)
        {
            *(ushort*)((byte*)k + 1320) = new_BestEffort;
        }
    }
