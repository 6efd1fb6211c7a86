; viewer.prg: the C64 program at the head of a file saved by Save Viewer. The program appends,
; right after its last byte (label data), the colours $D021, $D022, $D023, border and colour RAM,
; then the 40x25 tile map and the charset of up to 256 characters.
; Build: acme --format cbm -o viewer.prg viewer.asm

screen  = $0400
colram  = $d800
charset = $2800         ; 2K-aligned, above the loaded file ($0801 to $27FF)
src     = $fb           ; zero page pointers for the charset copy
dst     = $fd

        * = $0801
        !word basicend, 10      ; 10 SYS2061
        !byte $9e
        !text "2061"
        !byte 0
basicend
        !word 0

        ; SYS2061 lands here
        lda data
        sta $d021
        lda data+1
        sta $d022
        lda data+2
        sta $d023
        lda data+3
        sta $d020

        ; colour RAM and screen: 1000 bytes each, in four overlapping pages
        ldx #0
fill    lda data+4
        sta colram,x
        sta colram+$100,x
        sta colram+$200,x
        sta colram+$2e8,x
        lda tilemap,x
        sta screen,x
        lda tilemap+$100,x
        sta screen+$100,x
        lda tilemap+$200,x
        sta screen+$200,x
        lda tilemap+$2e8,x
        sta screen+$2e8,x
        inx
        bne fill

        ; charset: 2048 bytes
        lda #<chars
        sta src
        lda #>chars
        sta src+1
        lda #<charset
        sta dst
        lda #>charset
        sta dst+1
        ldx #8
        ldy #0
copy    lda (src),y
        sta (dst),y
        iny
        bne copy
        inc src+1
        inc dst+1
        dex
        bne copy

        lda #(screen / $400) << 4 | (charset / $800) << 1
        sta $d018
        lda $d016
        ora #$10                ; multicolour mode
        sta $d016
stay    jmp stay

data
tilemap = data + 5
chars   = tilemap + 1000
